/*
 * Maps UrunlerFilter rows, each associating a Filter with an Urunler record for a Firmalar record.
 * The three foreign keys are optional and have no inverse collections.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class UrunlerFilterMap : EntityTypeConfiguration<UrunlerFilter>
    {
        public UrunlerFilterMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("UrunlerFilter");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.UrunId).HasColumnName("UrunId");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
            this.Property(t => t.FilterId).HasColumnName("FilterId");

            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany()
                .HasForeignKey(d => d.FirmaId);
            this.HasOptional(t => t.Filter)
                .WithMany()
                .HasForeignKey(d => d.FilterId);
            // Because HasOptional is used, a row may have no Urunler record; the same holds for
            // the FirmaId and FilterId links above.
            this.HasOptional(t => t.Urunler)
                .WithMany()
                .HasForeignKey(d => d.UrunId);

        }
    }
}
