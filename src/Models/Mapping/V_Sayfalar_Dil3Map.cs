/*
 * Configures, through the Entity Framework Code First fluent API, how the V_Sayfalar_Dil3 entity
 * maps to the database object named "V_Sayfalar_Dil3". Its constructor makes every call: it sets
 * Id as the key, caps the length of most text properties, then pins each property to a column of
 * the same name. EF reads these settings when it builds the model from a configuration added to
 * the model builder. Length and column-name calls on one property add to the same property
 * configuration, so splitting them into two blocks has no effect.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Deriving from EntityTypeConfiguration&lt;V_Sayfalar_Dil3&gt; ties these rules to that one
    /// entity type, and the lambdas are checked against its properties at compile time.
    /// </summary>
    public class V_Sayfalar_Dil3Map : EntityTypeConfiguration<V_Sayfalar_Dil3>
    {
        /// <summary>
        /// All mapping happens here, so the rules are fixed once an instance is created; nothing
        /// can be set later through this class.
        /// </summary>
        public V_Sayfalar_Dil3Map()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            // HasMaxLength exists only on string and binary property configurations, so each
            // property capped in this block must have one of those types or the file won't
            // compile. A cap works in two ways: EF's validation on save rejects longer values, and
            // a generated schema uses it as the column size. For example, a 501-character
            // KisaIcerik fails against the cap of 500.
            this.Property(t => t.KisaIcerik)
                .HasMaxLength(500);

            // Image fields (Resim, KucukResim, Banner) and the link fields below share the common
            // cap of 255.
            this.Property(t => t.Resim)
                .HasMaxLength(255);

            this.Property(t => t.KucukResim)
                .HasMaxLength(255);

            this.Property(t => t.Banner)
                .HasMaxLength(255);

            this.Property(t => t.Url)
                .HasMaxLength(255);

            this.Property(t => t.Link)
                .HasMaxLength(255);

            // TelNo through TelNo5, and the fax, subject and e-mail series below, are fixed
            // numbered slots of five, each capped on its own. Adding a sixth slot needs a new
            // entity property, a length rule here and a column mapping below.
            this.Property(t => t.TelNo)
                .HasMaxLength(255);

            this.Property(t => t.TelNo2)
                .HasMaxLength(255);

            this.Property(t => t.TelNo3)
                .HasMaxLength(255);

            this.Property(t => t.TelNo4)
                .HasMaxLength(255);

            this.Property(t => t.TelNo5)
                .HasMaxLength(255);

            this.Property(t => t.FaksNo)
                .HasMaxLength(255);

            this.Property(t => t.FaksNo2)
                .HasMaxLength(255);

            this.Property(t => t.FaksNo3)
                .HasMaxLength(255);

            this.Property(t => t.FaksNo4)
                .HasMaxLength(255);

            this.Property(t => t.FaksNo5)
                .HasMaxLength(255);

            this.Property(t => t.Konu1)
                .HasMaxLength(255);

            this.Property(t => t.Konu2)
                .HasMaxLength(255);

            this.Property(t => t.Konu3)
                .HasMaxLength(255);

            this.Property(t => t.Konu4)
                .HasMaxLength(255);

            this.Property(t => t.Konu5)
                .HasMaxLength(255);

            this.Property(t => t.KonuEPosta1)
                .HasMaxLength(255);

            this.Property(t => t.KonuEPosta2)
                .HasMaxLength(255);

            this.Property(t => t.KonuEPosta3)
                .HasMaxLength(255);

            this.Property(t => t.KonuEPosta4)
                .HasMaxLength(255);

            this.Property(t => t.KonuEPosta5)
                .HasMaxLength(255);

            this.Property(t => t.Eposta)
                .HasMaxLength(255);

            this.Property(t => t.Eposta2)
                .HasMaxLength(255);

            this.Property(t => t.Eposta3)
                .HasMaxLength(255);

            this.Property(t => t.Eposta4)
                .HasMaxLength(255);

            this.Property(t => t.Eposta5)
                .HasMaxLength(255);

            // The five address slots get a larger cap of 1000 instead of 255.
            this.Property(t => t.Adres1)
                .HasMaxLength(1000);

            this.Property(t => t.Adres2)
                .HasMaxLength(1000);

            this.Property(t => t.Adres3)
                .HasMaxLength(1000);

            this.Property(t => t.Adres4)
                .HasMaxLength(1000);

            this.Property(t => t.Adres5)
                .HasMaxLength(1000);

            // Harita has the largest cap in this class, 1500.
            this.Property(t => t.Harita)
                .HasMaxLength(1500);

            // Enlem and Boylam have string-length rules, so they are stored as text of up to 255
            // characters, not as numbers.
            this.Property(t => t.Enlem)
                .HasMaxLength(255);

            this.Property(t => t.Boylam)
                .HasMaxLength(255);

            this.Property(t => t.Icon)
                .HasMaxLength(255);

            // SayfaBaslik, SayfaAciklama and SayfaAnahtarKelime each get the 255 cap.
            this.Property(t => t.SayfaBaslik)
                .HasMaxLength(255);

            this.Property(t => t.SayfaAciklama)
                .HasMaxLength(255);

            this.Property(t => t.SayfaAnahtarKelime)
                .HasMaxLength(255);

            // Dil is also capped at 255, the last length rule before the column mappings.
            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("V_Sayfalar_Dil3");
            // Every column name matches its property name, the same result EF's default convention
            // gives. Naming each one keeps the column fixed if the C# property is renamed,
            // together with ToTable for the object name.
            this.Property(t => t.Id).HasColumnName("Id");
            // KategoriId and SayfaTurId get only a column name; no length rule and no relationship
            // to another entity is set for them in this class.
            this.Property(t => t.KategoriId).HasColumnName("KategoriId");
            this.Property(t => t.SayfaTurId).HasColumnName("SayfaTurId");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            // Icerik has no HasMaxLength above, so no length limit is set for it here and EF's
            // default for its type applies.
            this.Property(t => t.Icerik).HasColumnName("Icerik");
            this.Property(t => t.Resim).HasColumnName("Resim");
            this.Property(t => t.KucukResim).HasColumnName("KucukResim");
            this.Property(t => t.Banner).HasColumnName("Banner");
            this.Property(t => t.Url).HasColumnName("Url");
            this.Property(t => t.Link).HasColumnName("Link");
            this.Property(t => t.LinkKonum).HasColumnName("LinkKonum");
            this.Property(t => t.Anasayfa).HasColumnName("Anasayfa");
            // Tarih, BasinHaber and FirmaHaber also have no rule beyond the column name.
            this.Property(t => t.Tarih).HasColumnName("Tarih");
            this.Property(t => t.BasinHaber).HasColumnName("BasinHaber");
            this.Property(t => t.FirmaHaber).HasColumnName("FirmaHaber");
            this.Property(t => t.TelNo).HasColumnName("TelNo");
            this.Property(t => t.TelNo2).HasColumnName("TelNo2");
            this.Property(t => t.TelNo3).HasColumnName("TelNo3");
            this.Property(t => t.TelNo4).HasColumnName("TelNo4");
            this.Property(t => t.TelNo5).HasColumnName("TelNo5");
            this.Property(t => t.FaksNo).HasColumnName("FaksNo");
            this.Property(t => t.FaksNo2).HasColumnName("FaksNo2");
            this.Property(t => t.FaksNo3).HasColumnName("FaksNo3");
            this.Property(t => t.FaksNo4).HasColumnName("FaksNo4");
            this.Property(t => t.FaksNo5).HasColumnName("FaksNo5");
            this.Property(t => t.Konu1).HasColumnName("Konu1");
            this.Property(t => t.Konu2).HasColumnName("Konu2");
            this.Property(t => t.Konu3).HasColumnName("Konu3");
            this.Property(t => t.Konu4).HasColumnName("Konu4");
            this.Property(t => t.Konu5).HasColumnName("Konu5");
            this.Property(t => t.KonuEPosta1).HasColumnName("KonuEPosta1");
            this.Property(t => t.KonuEPosta2).HasColumnName("KonuEPosta2");
            this.Property(t => t.KonuEPosta3).HasColumnName("KonuEPosta3");
            this.Property(t => t.KonuEPosta4).HasColumnName("KonuEPosta4");
            this.Property(t => t.KonuEPosta5).HasColumnName("KonuEPosta5");
            this.Property(t => t.Eposta).HasColumnName("Eposta");
            this.Property(t => t.Eposta2).HasColumnName("Eposta2");
            this.Property(t => t.Eposta3).HasColumnName("Eposta3");
            this.Property(t => t.Eposta4).HasColumnName("Eposta4");
            this.Property(t => t.Eposta5).HasColumnName("Eposta5");
            this.Property(t => t.Adres1).HasColumnName("Adres1");
            this.Property(t => t.Adres2).HasColumnName("Adres2");
            this.Property(t => t.Adres3).HasColumnName("Adres3");
            this.Property(t => t.Adres4).HasColumnName("Adres4");
            this.Property(t => t.Adres5).HasColumnName("Adres5");
            this.Property(t => t.Harita).HasColumnName("Harita");
            this.Property(t => t.Enlem).HasColumnName("Enlem");
            this.Property(t => t.Boylam).HasColumnName("Boylam");
            this.Property(t => t.Icon).HasColumnName("Icon");
            // SiraNo, Onay and Durum get only their column names.
            this.Property(t => t.SiraNo).HasColumnName("SiraNo");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.SayfaBaslik).HasColumnName("SayfaBaslik");
            this.Property(t => t.SayfaAciklama).HasColumnName("SayfaAciklama");
            this.Property(t => t.SayfaAnahtarKelime).HasColumnName("SayfaAnahtarKelime");
            this.Property(t => t.Dil).HasColumnName("Dil");
            // FirmaId, like the other Id columns, is mapped as a plain column; no foreign-key
            // relationship is set for it in this class.
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
