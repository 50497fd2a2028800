using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the aspnet_Membership membership table by its key only.
    /// </summary>
    public class aspnet_MembershipMap : EntityTypeConfiguration<aspnet_Membership>
    {
        public aspnet_MembershipMap()
        {
            // Primary Key
            this.HasKey(t => t.UserId);

            // Table & Column Mappings
            this.ToTable("aspnet_Membership");
            this.Property(t => t.UserId).HasColumnName("UserId");
        }
    }
}
