using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Entity Framework mapping for the GaleriTur table; the property GaleriTur1 reads the
    /// GaleriTur column.
    /// </summary>
    public class GaleriTurMap : EntityTypeConfiguration<GaleriTur>
    {
        public GaleriTurMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("GaleriTur");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.GaleriTur1).HasColumnName("GaleriTur");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");

            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany(t => t.GaleriTurs)
                .HasForeignKey(d => d.FirmaId);
        }
    }
}
