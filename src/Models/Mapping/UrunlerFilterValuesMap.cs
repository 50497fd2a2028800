/*
 * Maps UrunlerFilterValues rows, which tie a FilterValues record to an Urunler record for a
 * Firmalar record. All three foreign keys are optional, and the related entities get no
 * collections.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class UrunlerFilterValuesMap : EntityTypeConfiguration<UrunlerFilterValues>
    {
        public UrunlerFilterValuesMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("UrunlerFilterValues");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.UrunId).HasColumnName("UrunId");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
            this.Property(t => t.FilterValueId).HasColumnName("FilterValueId");

            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany()
                .HasForeignKey(d => d.FirmaId);
            // FilterValuesMap links FilterValues to Filter with an inverse collection, but this
            // link uses WithMany() with no argument, so FilterValues gets no collection of these
            // rows.
            this.HasOptional(t => t.FilterValues)
                .WithMany()
                .HasForeignKey(d => d.FilterValueId);
            this.HasOptional(t => t.Urunler)
                .WithMany()
                .HasForeignKey(d => d.UrunId);

        }
    }
}
