using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the aspnet_Roles membership table by its key only.
    /// </summary>
    public class aspnet_RolesMap : EntityTypeConfiguration<aspnet_Roles>
    {
        public aspnet_RolesMap()
        {
            // Primary Key
            this.HasKey(t => t.RoleId);

            // Table & Column Mappings
            this.ToTable("aspnet_Roles");
            this.Property(t => t.RoleId).HasColumnName("RoleId");
        }
    }
}
