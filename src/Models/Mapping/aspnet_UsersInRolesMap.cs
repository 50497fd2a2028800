using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the aspnet_UsersInRoles membership table by its key only.
    /// </summary>
    public class aspnet_UsersInRolesMap : EntityTypeConfiguration<aspnet_UsersInRoles>
    {
        public aspnet_UsersInRolesMap()
        {
            // Primary Key
            this.HasKey(t => t.UserId);

            // Table & Column Mappings
            this.ToTable("aspnet_UsersInRoles");
            this.Property(t => t.UserId).HasColumnName("UserId");
        }
    }
}
