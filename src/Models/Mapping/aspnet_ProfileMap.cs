using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the aspnet_Profile membership table by its key only.
    /// </summary>
    public class aspnet_ProfileMap : EntityTypeConfiguration<aspnet_Profile>
    {
        public aspnet_ProfileMap()
        {
            // Primary Key
            this.HasKey(t => t.UserId);

            // Table & Column Mappings
            this.ToTable("aspnet_Profile");
            this.Property(t => t.UserId).HasColumnName("UserId");
        }
    }
}
