/*
 * Configures, through the Entity Framework 6 fluent API, how the V_Urunler_Dil4 entity maps to the
 * database object named V_Urunler_Dil4. All work happens in the constructor: it declares Id as the
 * key, caps the length of most text properties, then binds every listed property to a column of
 * the same name. These settings take effect only once an instance is handed to a model builder,
 * after which they shape queries, validation and any generated schema.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Deriving from EntityTypeConfiguration ties every lambda below to V_Urunler_Dil4, so each
    /// must name an existing property of that class or the code will not compile.
    /// </summary>
    public class V_Urunler_Dil4Map : EntityTypeConfiguration<V_Urunler_Dil4>
    {
        /// <summary>
        /// Calls on one property, such as HasMaxLength here and HasColumnName further down, add to
        /// the same property configuration, so splitting them into two blocks equals chaining them.
        /// With Id as the key, two rows sharing an Id are tracked as one entity.
        /// </summary>
        public V_Urunler_Dil4Map()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            // KisaIcerik allows 500 characters instead of the 255 used for most text fields; when
            // EF validates entities on save, a 501-character value is rejected.
            this.Property(t => t.KisaIcerik)
                .HasMaxLength(500);

            // Resim2 is configured after Resim1Boyut3 further down rather than in sequence here;
            // the order of these calls does not change the resulting model.
            this.Property(t => t.Resim1)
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

            // SayfaBaslik and SayfaAciklama get tighter limits of 70 and 160 characters, so a
            // value those neighbouring fields would accept can fail here.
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

            this.Property(t => t.Resim2)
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
            this.ToTable("V_Urunler_Dil4");
            // Each column string equals its property name, which EF would also infer by
            // convention; keeping them explicit lets a C# property be renamed while its column
            // stays bound, as long as the string still matches the database.
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.UrunKategoriId).HasColumnName("UrunKategoriId");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            // Icerik, Icerik2 and Tablo received no length limit above, so their size follows EF
            // conventions and the database definition.
            this.Property(t => t.Icerik).HasColumnName("Icerik");
            this.Property(t => t.Icerik2).HasColumnName("Icerik2");
            this.Property(t => t.Resim1).HasColumnName("Resim1");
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
            this.Property(t => t.Resim2).HasColumnName("Resim2");
            this.Property(t => t.Resim2Boyut2).HasColumnName("Resim2Boyut2");
            this.Property(t => t.Resim2Boyut3).HasColumnName("Resim2Boyut3");
            this.Property(t => t.Resim3Boyut2).HasColumnName("Resim3Boyut2");
            this.Property(t => t.Resim3Boyut3).HasColumnName("Resim3Boyut3");
            this.Property(t => t.Resim4Boyut2).HasColumnName("Resim4Boyut2");
            this.Property(t => t.Resim4Boyut3).HasColumnName("Resim4Boyut3");
            this.Property(t => t.Resim5Boyut2).HasColumnName("Resim5Boyut2");
            this.Property(t => t.Resim5Boyut3).HasColumnName("Resim5Boyut3");
            // FirmaId has no key, length or required setting, so only conventions govern it.
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
