/*
 * Maps the V_Urunler_Dil5 entity onto the database object named V_Urunler_Dil5 using Entity
 * Framework 6 fluent configuration. The constructor sets Id as the key, then limits the length of
 * the text fields, then names the column for every listed property. The layout and limits match
 * the V_Urunler_Dil4Map configuration in this document, so a change to one usually has to be made
 * to the other to keep the two entities consistent.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Every lambda here is typed against V_Urunler_Dil5, so a property missing from that class
    /// breaks the build rather than failing at run time.
    /// </summary>
    public class V_Urunler_Dil5Map : EntityTypeConfiguration<V_Urunler_Dil5>
    {
        /// <summary>
        /// The key on Id determines entity identity in the context; HasMaxLength and HasColumnName
        /// calls for the same property merge into one configuration regardless of which block they
        /// appear in.
        /// </summary>
        public V_Urunler_Dil5Map()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            // KisaIcerik is the only field allowed 500 characters; the rest of the capped text
            // fields stop at 255 or less.
            this.Property(t => t.KisaIcerik)
                .HasMaxLength(500);

            this.Property(t => t.Resim1)
                .HasMaxLength(255);

            // Here Resim1 through Resim5 are configured in sequence; each image field and its
            // Boyut2 and Boyut3 companions share the same 255-character cap.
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

            // The 70 and 160 limits on SayfaBaslik and SayfaAciklama are stricter than the rest,
            // so, for example, a 100-character SayfaBaslik fails validation on save.
            this.Property(t => t.SayfaBaslik)
                .HasMaxLength(70);

            this.Property(t => t.SayfaAciklama)
                .HasMaxLength(160);

            this.Property(t => t.SayfaAnahtarKelime)
                .HasMaxLength(255);

            this.Property(t => t.Dil)
                .HasMaxLength(255);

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
            this.ToTable("V_Urunler_Dil5");
            // Column names repeat the property names exactly; the strings must keep matching the
            // database even if the C# properties are renamed.
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.UrunKategoriId).HasColumnName("UrunKategoriId");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            // Icerik, Icerik2 and Tablo have no length configured, so they are left to EF
            // conventions and the database definition.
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
            // FirmaId is only given a column name here, with no key, length or required rule.
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
