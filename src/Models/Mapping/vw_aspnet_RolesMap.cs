using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the read-only vw_aspnet_Roles membership view.
    /// </summary>
    public class vw_aspnet_RolesMap : EntityTypeConfiguration<vw_aspnet_Roles>
    {
        public vw_aspnet_RolesMap()
        {
            // Primary Key
            this.HasKey(t => t.RoleId);

            // Table & Column Mappings
            this.ToTable("vw_aspnet_Roles");
            this.Property(t => t.RoleId).HasColumnName("RoleId");
        }
    }
}
