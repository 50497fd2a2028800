/*
 * Configures the Urunler product table for Entity Framework: its key, length caps on text and
 * image columns, explicit column names, and two optional links. A product may sit in one
 * UrunKategori through UrunKategoriId and belong to one company through FirmaId, and either key
 * may be null. Images are stored inline as five numbered slots, each with Boyut2 and Boyut3
 * companion columns, rather than in a separate table.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Entity Framework mapping for the Urunler table; a product may belong to a category
    /// and a company.
    /// </summary>
    public class UrunlerMap : EntityTypeConfiguration<Urunler>
    {
        public UrunlerMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            // KisaIcerik is capped at 500 characters; Icerik and Icerik2 have no cap, so they are
            // not length-checked on save.
            this.Property(t => t.KisaIcerik)
                .HasMaxLength(500);

            // The fifteen image columns follow one pattern, ResimN, ResimNBoyut2 and ResimNBoyut3
            // for N from 1 to 5, all capped at 255. In UrunKategori the Boyut columns have no
            // limit, but here every one of them is length-checked.
            this.Property(t => t.Resim1)
                .HasMaxLength(255);

            this.Property(t => t.Resim1Boyut2)
                .HasMaxLength(255);

            this.Property(t => t.Resim1Boyut3)
                .HasMaxLength(255);

            this.Property(t => t.Resim2)
                .HasMaxLength(255);

            this.Property(t => t.Resim2Boyut2)
                .HasMaxLength(255);

            this.Property(t => t.Resim2Boyut3)
                .HasMaxLength(255);

            this.Property(t => t.Resim3)
                .HasMaxLength(255);

            this.Property(t => t.Resim3Boyut2)
                .HasMaxLength(255);

            this.Property(t => t.Resim3Boyut3)
                .HasMaxLength(255);

            this.Property(t => t.Resim4)
                .HasMaxLength(255);

            this.Property(t => t.Resim4Boyut2)
                .HasMaxLength(255);

            this.Property(t => t.Resim4Boyut3)
                .HasMaxLength(255);

            this.Property(t => t.Resim5)
                .HasMaxLength(255);

            this.Property(t => t.Resim5Boyut2)
                .HasMaxLength(255);

            this.Property(t => t.Resim5Boyut3)
                .HasMaxLength(255);

            this.Property(t => t.Banner)
                .HasMaxLength(255);

            // Tablo is a plain string column capped at 255 characters, like Banner, Url and Link.
            this.Property(t => t.Tablo)
                .HasMaxLength(255);

            this.Property(t => t.Url)
                .HasMaxLength(255);

            this.Property(t => t.Link)
                .HasMaxLength(255);

            // SayfaBaslik, SayfaAciklama and SayfaAnahtarKelime share the same 255 cap they have
            // on Sayfalar and UrunKategori.
            this.Property(t => t.SayfaBaslik)
                .HasMaxLength(255);

            this.Property(t => t.SayfaAciklama)
                .HasMaxLength(255);

            this.Property(t => t.SayfaAnahtarKelime)
                .HasMaxLength(255);

            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("Urunler");
            // Column names repeat the property names exactly, so renaming a property means keeping
            // its HasColumnName string to stay bound to the same column.
            this.Property(t => t.Id).HasColumnName("Id");
            // On products the category key is UrunKategoriId, not KategoriId; on UrunKategori,
            // KategoriId is the parent-category link.
            this.Property(t => t.UrunKategoriId).HasColumnName("UrunKategoriId");
            this.Property(t => t.SabitId).HasColumnName("SabitId");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            this.Property(t => t.Icerik).HasColumnName("Icerik");
            this.Property(t => t.Icerik2).HasColumnName("Icerik2");
            this.Property(t => t.Resim1).HasColumnName("Resim1");
            this.Property(t => t.Resim1Boyut2).HasColumnName("Resim1Boyut2");
            this.Property(t => t.Resim1Boyut3).HasColumnName("Resim1Boyut3");
            this.Property(t => t.Resim2).HasColumnName("Resim2");
            this.Property(t => t.Resim2Boyut2).HasColumnName("Resim2Boyut2");
            this.Property(t => t.Resim2Boyut3).HasColumnName("Resim2Boyut3");
            this.Property(t => t.Resim3).HasColumnName("Resim3");
            this.Property(t => t.Resim3Boyut2).HasColumnName("Resim3Boyut2");
            this.Property(t => t.Resim3Boyut3).HasColumnName("Resim3Boyut3");
            this.Property(t => t.Resim4).HasColumnName("Resim4");
            this.Property(t => t.Resim4Boyut2).HasColumnName("Resim4Boyut2");
            this.Property(t => t.Resim4Boyut3).HasColumnName("Resim4Boyut3");
            this.Property(t => t.Resim5).HasColumnName("Resim5");
            this.Property(t => t.Resim5Boyut2).HasColumnName("Resim5Boyut2");
            this.Property(t => t.Resim5Boyut3).HasColumnName("Resim5Boyut3");
            this.Property(t => t.Banner).HasColumnName("Banner");
            this.Property(t => t.Tablo).HasColumnName("Tablo");
            this.Property(t => t.Url).HasColumnName("Url");
            this.Property(t => t.Link).HasColumnName("Link");
            this.Property(t => t.LinkKonum).HasColumnName("LinkKonum");
            this.Property(t => t.Anasayfa).HasColumnName("Anasayfa");
            // YeniUrun has no counterpart in the page or category maps.
            this.Property(t => t.YeniUrun).HasColumnName("YeniUrun");
            this.Property(t => t.SayfaBaslik).HasColumnName("SayfaBaslik");
            this.Property(t => t.SayfaAciklama).HasColumnName("SayfaAciklama");
            this.Property(t => t.SayfaAnahtarKelime).HasColumnName("SayfaAnahtarKelime");
            // SiraNo, Onay, Durum and Dil also appear on pages, categories and galleries and are
            // mapped the same way here.
            this.Property(t => t.SiraNo).HasColumnName("SiraNo");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.Dil).HasColumnName("Dil");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");

            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany(t => t.Urunlers)
                .HasForeignKey(d => d.FirmaId);

            // With HasOptional, a product whose UrunKategoriId is null loads with a null
            // UrunKategori; a set value adds the product to that category's Urunlers collection.
            this.HasOptional(t => t.UrunKategori)
                .WithMany(t => t.Urunlers)
                .HasForeignKey(d => d.UrunKategoriId);
        }
    }
}
