/*
 * Maps KategoriFilterValue rows, which associate a FilterValues record with a UrunKategori under a
 * Firmalar record. The three foreign keys are all optional, and none of the related entities gets
 * a collection pointing back.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class KategoriFilterValueMap : EntityTypeConfiguration<KategoriFilterValue>
    {
        public KategoriFilterValueMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("KategoriFilterValue");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.UrunKategoriId).HasColumnName("UrunKategoriId");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
            this.Property(t => t.FilterValueId).HasColumnName("FilterValueId");

            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany()
                .HasForeignKey(d => d.FirmaId);
            // The navigation property is named FilterValues but refers to a single record through
            // FilterValueId, matching the FilterValues entity type.
            this.HasOptional(t => t.FilterValues)
                .WithMany()
                .HasForeignKey(d => d.FilterValueId);
            this.HasOptional(t => t.UrunKategori)
                .WithMany()
                .HasForeignKey(d => d.UrunKategoriId);

        }
    }
}
