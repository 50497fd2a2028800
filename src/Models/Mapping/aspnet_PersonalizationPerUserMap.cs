using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the aspnet_PersonalizationPerUser membership table by its key only.
    /// </summary>
    public class aspnet_PersonalizationPerUserMap : EntityTypeConfiguration<aspnet_PersonalizationPerUser>
    {
        public aspnet_PersonalizationPerUserMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("aspnet_PersonalizationPerUser");
            this.Property(t => t.Id).HasColumnName("Id");
        }
    }
}
