using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the aspnet_PersonalizationAllUsers membership table by its key only.
    /// </summary>
    public class aspnet_PersonalizationAllUsersMap : EntityTypeConfiguration<aspnet_PersonalizationAllUsers>
    {
        public aspnet_PersonalizationAllUsersMap()
        {
            // Primary Key
            this.HasKey(t => t.PathId);

            // Table & Column Mappings
            this.ToTable("aspnet_PersonalizationAllUsers");
            this.Property(t => t.PathId).HasColumnName("PathId");
        }
    }
}
