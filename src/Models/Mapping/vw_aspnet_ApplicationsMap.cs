using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the read-only vw_aspnet_Applications membership view.
    /// </summary>
    public class vw_aspnet_ApplicationsMap : EntityTypeConfiguration<vw_aspnet_Applications>
    {
        public vw_aspnet_ApplicationsMap()
        {
            // Primary Key
            this.HasKey(t => t.ApplicationId);

            // Table & Column Mappings
            this.ToTable("vw_aspnet_Applications");
            this.Property(t => t.ApplicationId).HasColumnName("ApplicationId");
        }
    }
}
