/*
 * Tells Entity Framework how to read V_Urunler_Dil1 from the database object of that name. It sets
 * Id as the key, puts length limits on 24 string properties and binds 36 properties to columns of
 * the same name. Unlike the category maps, it carries five image slots, Resim1 to Resim5, each
 * with two Boyut variants, plus Tablo and YeniUrun. It also limits SayfaBaslik and SayfaAciklama
 * to 70 and 160 characters rather than 255. All of this is recorded in the constructor for a model
 * builder to use.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Entity Framework configuration that binds the V_Urunler_Dil1 entity to the view of the same
    /// name. Every rule here must match V_Urunler_Dil3Map, since both views carry the same columns.
    /// </summary>
    public class V_Urunler_Dil1Map : EntityTypeConfiguration<V_Urunler_Dil1>
    {
        /// <summary>
        /// Id alone is the key. Rows of the view must have distinct Ids, or a context returns one
        /// tracked object for all rows sharing an Id.
        /// </summary>
        public V_Urunler_Dil1Map()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            // KisaIcerik allows 500 characters, the largest limit in this map. EF validation on
            // save rejects 501 or more.
            this.Property(t => t.KisaIcerik)
                .HasMaxLength(500);

            // The five image paths Resim1 to Resim5 each get the same 255-character limit. The
            // Boyut variants further down follow the same rule.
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

            // SayfaBaslik is capped at 70 characters, not 255. A 71-character title fails EF
            // validation on save even though the category maps would accept it.
            this.Property(t => t.SayfaBaslik)
                .HasMaxLength(70);

            // SayfaAciklama stops at 160 characters. For example, a 161-character description
            // fails validation on save, while 160 passes.
            this.Property(t => t.SayfaAciklama)
                .HasMaxLength(160);

            this.Property(t => t.SayfaAnahtarKelime)
                .HasMaxLength(255);

            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // All ten Resim{n}Boyut2 and Resim{n}Boyut3 properties are capped at 255, whereas the
            // category maps leave their ResimBoyut fields unbounded.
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
            this.ToTable("V_Urunler_Dil1");
            this.Property(t => t.Id).HasColumnName("Id");
            // UrunKategoriId is mapped as a plain column. No relationship to a category entity is
            // configured in this map.
            this.Property(t => t.UrunKategoriId).HasColumnName("UrunKategoriId");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            // Icerik, Icerik2 and Tablo have column names but no HasMaxLength, so EF applies no
            // length check to them.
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
            // Anasayfa is spelled here with a lowercase s, unlike AnaSayfa in the category maps.
            // This string must match the view's column exactly as named.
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
            // FirmaId is bound by name only. It gets no key role and no relationship here, so EF
            // reads it as an ordinary value.
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
