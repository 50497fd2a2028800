using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the read-only vw_aspnet_Profiles membership view.
    /// </summary>
    public class vw_aspnet_ProfilesMap : EntityTypeConfiguration<vw_aspnet_Profiles>
    {
        public vw_aspnet_ProfilesMap()
        {
            // Primary Key
            this.HasKey(t => t.UserId);

            // Table & Column Mappings
            this.ToTable("vw_aspnet_Profiles");
            this.Property(t => t.UserId).HasColumnName("UserId");
            this.Property(t => t.LastUpdatedDate).HasColumnName("LastUpdatedDate");
            this.Property(t => t.DataSize).HasColumnName("DataSize");
        }
    }
}
