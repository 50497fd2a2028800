/*
 * Gives Entity Framework 6 the mapping for the V_Urunler_Dil3 entity, using the same key, length
 * limits and column names as the V_Urunler_Dil2 mapping but pointed at the V_Urunler_Dil3 database
 * object. All rules are declared in the constructor and take effect only after an instance is
 * registered with the model builder.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// The generic argument fixes the entity type, so each property lambda below must name a member
    /// of V_Urunler_Dil3.
    /// </summary>
    public class V_Urunler_Dil3Map : EntityTypeConfiguration<V_Urunler_Dil3>
    {
        /// <summary>
        /// Because Id is the key, every V_Urunler_Dil3 row needs a distinct Id; two rows with the
        /// same Id are materialised as one tracked entity.
        /// </summary>
        public V_Urunler_Dil3Map()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            // On SaveChanges, EF validation rejects a KisaIcerik longer than 500 characters. For
            // example, 600 characters fails the save rather than being stored partially.
            this.Property(t => t.KisaIcerik)
                .HasMaxLength(500);

            // Resim1 to Resim5 share the 255-character limit also used for Banner, Url, Link,
            // SayfaAnahtarKelime and Dil.
            this.Property(t => t.Resim1)
                .HasMaxLength(255);

            this.Property(t => t.Resim2)
                .HasMaxLength(255);

            this.Property(t => t.Resim3)
                .HasMaxLength(255);

            this.Property(t => t.Resim4)
                .HasMaxLength(255);

            this.Property(t => t.Resim5)
                .HasMaxLength(255);

            this.Property(t => t.Banner)
                .HasMaxLength(255);

            this.Property(t => t.Url)
                .HasMaxLength(255);

            this.Property(t => t.Link)
                .HasMaxLength(255);

            // SayfaBaslik allows at most 70 characters and SayfaAciklama at most 160, both below
            // the common 255.
            this.Property(t => t.SayfaBaslik)
                .HasMaxLength(70);

            this.Property(t => t.SayfaAciklama)
                .HasMaxLength(160);

            this.Property(t => t.SayfaAnahtarKelime)
                .HasMaxLength(255);

            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // Every Boyut2 and Boyut3 image field repeats the 255 limit, so the ten size variants
            // are bounded like the five base images.
            this.Property(t => t.Resim1Boyut2)
                .HasMaxLength(255);

            this.Property(t => t.Resim1Boyut3)
                .HasMaxLength(255);

            this.Property(t => t.Resim2Boyut2)
                .HasMaxLength(255);

            this.Property(t => t.Resim2Boyut3)
                .HasMaxLength(255);

            this.Property(t => t.Resim3Boyut2)
                .HasMaxLength(255);

            this.Property(t => t.Resim3Boyut3)
                .HasMaxLength(255);

            this.Property(t => t.Resim4Boyut2)
                .HasMaxLength(255);

            this.Property(t => t.Resim4Boyut3)
                .HasMaxLength(255);

            this.Property(t => t.Resim5Boyut2)
                .HasMaxLength(255);

            this.Property(t => t.Resim5Boyut3)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("V_Urunler_Dil3");
            // These calls reuse the configurations created above for the same properties, so each
            // of those properties keeps its length limit and also gets its column name.
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.UrunKategoriId).HasColumnName("UrunKategoriId");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            // Icerik, Icerik2 and Tablo are mapped by name only, with no length limit to validate.
            this.Property(t => t.Icerik).HasColumnName("Icerik");
            this.Property(t => t.Icerik2).HasColumnName("Icerik2");
            this.Property(t => t.Resim1).HasColumnName("Resim1");
            this.Property(t => t.Resim2).HasColumnName("Resim2");
            this.Property(t => t.Resim3).HasColumnName("Resim3");
            this.Property(t => t.Resim4).HasColumnName("Resim4");
            this.Property(t => t.Resim5).HasColumnName("Resim5");
            this.Property(t => t.Banner).HasColumnName("Banner");
            this.Property(t => t.Tablo).HasColumnName("Tablo");
            this.Property(t => t.Url).HasColumnName("Url");
            this.Property(t => t.Link).HasColumnName("Link");
            this.Property(t => t.LinkKonum).HasColumnName("LinkKonum");
            this.Property(t => t.Anasayfa).HasColumnName("Anasayfa");
            this.Property(t => t.YeniUrun).HasColumnName("YeniUrun");
            this.Property(t => t.SayfaBaslik).HasColumnName("SayfaBaslik");
            this.Property(t => t.SayfaAciklama).HasColumnName("SayfaAciklama");
            this.Property(t => t.SayfaAnahtarKelime).HasColumnName("SayfaAnahtarKelime");
            // SiraNo, Onay and Durum get no facet besides the column name; their column types
            // follow the property types.
            this.Property(t => t.SiraNo).HasColumnName("SiraNo");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.Dil).HasColumnName("Dil");
            this.Property(t => t.Resim1Boyut2).HasColumnName("Resim1Boyut2");
            this.Property(t => t.Resim1Boyut3).HasColumnName("Resim1Boyut3");
            this.Property(t => t.Resim2Boyut2).HasColumnName("Resim2Boyut2");
            this.Property(t => t.Resim2Boyut3).HasColumnName("Resim2Boyut3");
            this.Property(t => t.Resim3Boyut2).HasColumnName("Resim3Boyut2");
            this.Property(t => t.Resim3Boyut3).HasColumnName("Resim3Boyut3");
            this.Property(t => t.Resim4Boyut2).HasColumnName("Resim4Boyut2");
            this.Property(t => t.Resim4Boyut3).HasColumnName("Resim4Boyut3");
            this.Property(t => t.Resim5Boyut2).HasColumnName("Resim5Boyut2");
            this.Property(t => t.Resim5Boyut3).HasColumnName("Resim5Boyut3");
            // FirmaId closes the list. Any property of the entity not named in this constructor
            // falls back to EF's default conventions for its column name.
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
