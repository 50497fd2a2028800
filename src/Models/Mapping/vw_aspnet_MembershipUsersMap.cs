using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the read-only vw_aspnet_MembershipUsers membership view.
    /// </summary>
    public class vw_aspnet_MembershipUsersMap : EntityTypeConfiguration<vw_aspnet_MembershipUsers>
    {
        public vw_aspnet_MembershipUsersMap()
        {
            // Primary Key
            this.HasKey(t => t.UserId);

            // Table & Column Mappings
            this.ToTable("vw_aspnet_MembershipUsers");
            this.Property(t => t.UserId).HasColumnName("UserId");
        }
    }
}
