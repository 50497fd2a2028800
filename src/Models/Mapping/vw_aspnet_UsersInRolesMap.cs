using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the read-only vw_aspnet_UsersInRoles membership view.
    /// </summary>
    public class vw_aspnet_UsersInRolesMap : EntityTypeConfiguration<vw_aspnet_UsersInRoles>
    {
        public vw_aspnet_UsersInRolesMap()
        {
            // Primary Key
            this.HasKey(t => new { t.UserId, t.RoleId });

            // Table & Column Mappings
            this.ToTable("vw_aspnet_UsersInRoles");
            this.Property(t => t.UserId).HasColumnName("UserId");
            this.Property(t => t.RoleId).HasColumnName("RoleId");
        }
    }
}
