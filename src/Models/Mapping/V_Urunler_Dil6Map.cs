/*
 * Configures how Entity Framework 6 maps the V_Urunler_Dil6 entity onto the V_Urunler_Dil6 table.
 * Id becomes the key, most string properties get a maximum length, and each listed property is
 * bound to a column of the same name. All of this runs once in the constructor. It takes effect
 * only when an instance is registered with a DbModelBuilder while the model is being built.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// EF6 builds these rules into the model once and caches that model for the context type, so an
    /// edit here shows up only in a newly started application, not in contexts already running.
    /// </summary>
    public class V_Urunler_Dil6Map : EntityTypeConfiguration<V_Urunler_Dil6>
    {
        /// <summary>
        /// Each call goes to this same configuration object, so the order of the key, length and
        /// column calls does not change the result; the comment groups only aid reading.
        /// </summary>
        public V_Urunler_Dil6Map()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            // KisaIcerik is the only property given a cap above 255, at 500. Icerik, Icerik2,
            // Tablo and the other properties mapped below without a length keep the conventions
            // for their CLR type.
            this.Property(t => t.KisaIcerik)
                .HasMaxLength(500);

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

            // SayfaBaslik and SayfaAciklama are capped lower than their neighbours, at 70 and 160,
            // and Dil is capped at 255 like the image and link fields.
            this.Property(t => t.SayfaBaslik)
                .HasMaxLength(70);

            this.Property(t => t.SayfaAciklama)
                .HasMaxLength(160);

            this.Property(t => t.SayfaAnahtarKelime)
                .HasMaxLength(255);

            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // The Boyut2 and Boyut3 variants of all five Resim properties take the same 255 cap as
            // Resim1 to Resim5 themselves, ten calls in all.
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
            this.ToTable("V_Urunler_Dil6");
            // ToTable above fixes the table name, which the default convention would otherwise
            // derive and pluralize from the entity type name. Each column name repeats its
            // property name, which EF would also choose by default; spelling it out keeps the
            // column bound if a property is later renamed in code.
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.UrunKategoriId).HasColumnName("UrunKategoriId");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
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
            // FirmaId is mapped with no length or other rule, so its type and nullability come
            // from the entity class alone.
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
