using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the sysdiagrams table by its key only.
    /// </summary>
    public class sysdiagramMap : EntityTypeConfiguration<sysdiagram>
    {
        public sysdiagramMap()
        {
            // Primary Key
            this.HasKey(t => t.diagram_id);

            // Table & Column Mappings
            this.ToTable("sysdiagrams");
            this.Property(t => t.diagram_id).HasColumnName("diagram_id");
        }
    }
}
