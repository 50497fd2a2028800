using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the aspnet_Paths membership table by its key only.
    /// </summary>
    public class aspnet_PathsMap : EntityTypeConfiguration<aspnet_Paths>
    {
        public aspnet_PathsMap()
        {
            // Primary Key
            this.HasKey(t => t.PathId);

            // Table & Column Mappings
            this.ToTable("aspnet_Paths");
            this.Property(t => t.PathId).HasColumnName("PathId");
        }
    }
}
