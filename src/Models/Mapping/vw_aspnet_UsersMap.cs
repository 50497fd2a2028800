using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the read-only vw_aspnet_Users membership view.
    /// </summary>
    public class vw_aspnet_UsersMap : EntityTypeConfiguration<vw_aspnet_Users>
    {
        public vw_aspnet_UsersMap()
        {
            // Primary Key
            this.HasKey(t => t.UserId);

            // Table & Column Mappings
            this.ToTable("vw_aspnet_Users");
            this.Property(t => t.UserId).HasColumnName("UserId");
        }
    }
}
