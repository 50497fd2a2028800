/*
 * Maps UrunKategoriBaglama rows, each pairing a UrunId with a KategoriId, to the
 * UrunKategoriBaglama table with a separate Id key.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class UrunKategoriBaglamaMap : EntityTypeConfiguration<UrunKategoriBaglama>
    {
        public UrunKategoriBaglamaMap()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Table & Column Mappings
            this.ToTable("UrunKategoriBaglama");

            this.Property(x => x.Id).HasColumnName("Id");
            // UrunId and KategoriId are plain columns, with no relationship or unique index
            // configured here.
            this.Property(x => x.UrunId).HasColumnName("UrunId");
            this.Property(x => x.KategoriId).HasColumnName("KategoriId");
        }
    }
}
