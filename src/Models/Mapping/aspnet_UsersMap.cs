using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the aspnet_Users membership table by its key only.
    /// </summary>
    public class aspnet_UsersMap : EntityTypeConfiguration<aspnet_Users>
    {
        public aspnet_UsersMap()
        {
            // Primary Key
            this.HasKey(t => t.UserId);

            // Table & Column Mappings
            this.ToTable("aspnet_Users");
            this.Property(t => t.UserId).HasColumnName("UserId");
        }
    }
}
