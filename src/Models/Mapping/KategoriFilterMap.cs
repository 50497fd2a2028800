/*
 * Maps KategoriFilter rows, each tying a Filter to a UrunKategori for a Firmalar record. All three
 * links are optional foreign keys, and none has an inverse collection on the related entity.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class KategoriFilterMap : EntityTypeConfiguration<KategoriFilter>
    {
        public KategoriFilterMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("KategoriFilter");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.UrunKategoriId).HasColumnName("UrunKategoriId");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
            this.Property(t => t.FilterId).HasColumnName("FilterId");

            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany()
                .HasForeignKey(d => d.FirmaId);
            // WithMany() with no argument means this relationship exposes no collection on Filter,
            // so reaching these rows from a Filter takes a query on FilterId.
            this.HasOptional(t => t.Filter)
                .WithMany()
                .HasForeignKey(d => d.FilterId);
            this.HasOptional(t => t.UrunKategori)
                .WithMany()
                .HasForeignKey(d => d.UrunKategoriId);

        }
    }
}
