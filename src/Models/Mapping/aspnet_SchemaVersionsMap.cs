using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the aspnet_SchemaVersions membership table by its key only.
    /// </summary>
    public class aspnet_SchemaVersionsMap : EntityTypeConfiguration<aspnet_SchemaVersions>
    {
        public aspnet_SchemaVersionsMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("aspnet_SchemaVersions");
            this.Property(t => t.Id).HasColumnName("Id");
        }
    }
}
