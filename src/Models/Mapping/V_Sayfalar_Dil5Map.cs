/*
 * Configures, through Entity Framework's fluent Code First API, how the V_Sayfalar_Dil5 entity
 * maps onto the V_Sayfalar_Dil5 table: its key, the largest length of each listed text property,
 * and the column each property reads and writes. All the work happens in the constructor. Its
 * calls record settings on the configuration object, so their order among themselves does not
 * matter; Entity Framework reads the finished configuration when it builds the model. The settings
 * take effect only once this configuration is registered with a model builder. Properties given no
 * length, such as Icerik, keep Entity Framework's defaults.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Subclassing EntityTypeConfiguration ties every lambda below to V_Sayfalar_Dil5, so renaming
    /// or removing a property on the entity breaks compilation here rather than failing at run
    /// time.
    /// </summary>
    public class V_Sayfalar_Dil5Map : EntityTypeConfiguration<V_Sayfalar_Dil5>
    {
        /// <summary>
        /// Most properties are configured twice, once for length and once for column name; both
        /// calls on the same property update one shared property configuration, so the two sections
        /// combine rather than override each other.
        /// </summary>
        public V_Sayfalar_Dil5Map()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            // KisaIcerik allows 500 characters, twice the 255 used for most text properties here;
            // with Entity Framework's save-time validation on, a 501-character value makes
            // SaveChanges throw a DbEntityValidationException instead of being sent to the
            // database.
            this.Property(t => t.KisaIcerik)
                .HasMaxLength(500);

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

            // Phone, fax, subject, subject e-mail and e-mail each come as five numbered slots with
            // the same 255 limit inside each group; adding a sixth slot needs a new entity
            // property plus matching entries in both sections of this constructor.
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

            // Each address allows 1000 characters, so Adres1 through Adres5 together can hold up
            // to 5000 characters per row.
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

            // Harita has the largest limit in this class, 1500 characters; changing any number
            // here alters only what the model expects and validates, while the existing column
            // changes only if the schema is regenerated or migrated.
            this.Property(t => t.Harita)
                .HasMaxLength(1500);

            this.Property(t => t.Enlem)
                .HasMaxLength(255);

            this.Property(t => t.Boylam)
                .HasMaxLength(255);

            this.Property(t => t.Icon)
                .HasMaxLength(255);

            this.Property(t => t.SayfaBaslik)
                .HasMaxLength(255);

            this.Property(t => t.SayfaAciklama)
                .HasMaxLength(255);

            this.Property(t => t.SayfaAnahtarKelime)
                .HasMaxLength(255);

            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("V_Sayfalar_Dil5");
            // Every column name below matches its property name, which Entity Framework would
            // choose by default anyway; spelling them out pins each column so that renaming a C#
            // property leaves the database mapping unchanged.
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.KategoriId).HasColumnName("KategoriId");
            this.Property(t => t.SayfaTurId).HasColumnName("SayfaTurId");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            // Icerik, unlike Baslik and KisaIcerik, has no length set in the section above, so
            // this configuration applies no length check to it.
            this.Property(t => t.Icerik).HasColumnName("Icerik");
            this.Property(t => t.Resim).HasColumnName("Resim");
            this.Property(t => t.KucukResim).HasColumnName("KucukResim");
            this.Property(t => t.Banner).HasColumnName("Banner");
            this.Property(t => t.Url).HasColumnName("Url");
            this.Property(t => t.Link).HasColumnName("Link");
            this.Property(t => t.LinkKonum).HasColumnName("LinkKonum");
            this.Property(t => t.Anasayfa).HasColumnName("Anasayfa");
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
            // SiraNo, Onay and Durum get only a column name here, with no length or other facet,
            // so any constraints on them come from conventions or the entity class itself.
            this.Property(t => t.SiraNo).HasColumnName("SiraNo");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.SayfaBaslik).HasColumnName("SayfaBaslik");
            this.Property(t => t.SayfaAciklama).HasColumnName("SayfaAciklama");
            this.Property(t => t.SayfaAnahtarKelime).HasColumnName("SayfaAnahtarKelime");
            this.Property(t => t.Dil).HasColumnName("Dil");
            // FirmaId is mapped as a plain column; this class configures no relationship, so any
            // link to another entity would have to come from conventions or configuration
            // elsewhere.
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
