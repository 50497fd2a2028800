/*
 * Configures how Entity Framework maps the V_Sayfalar_Dil1 entity onto a database object of the
 * same name, using the Code First fluent API. The constructor does all the work: it sets Id as the
 * key, puts length limits on most string properties, then binds each property to a named column.
 * Nothing runs until an instance is handed to a model builder, and the settings take effect when
 * that model is built. The file holds no state of its own, and the order of calls inside the
 * constructor does not change the result.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Each property in the two blocks below must exist on V_Sayfalar_Dil1 with a matching name, or
    /// the lambda expressions will not compile.
    /// </summary>
    public class V_Sayfalar_Dil1Map : EntityTypeConfiguration<V_Sayfalar_Dil1>
    {
        /// <summary>
        /// Calls on the same property add up, so a property can have a length set here and a column
        /// name set further down.
        /// </summary>
        public V_Sayfalar_Dil1Map()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            // KisaIcerik gets a 500 limit, which is between the 255 used by most fields and the
            // 1000 used by the Adres fields. Icerik has no HasMaxLength call, so it keeps the size
            // that conventions give it.
            this.Property(t => t.KisaIcerik)
                .HasMaxLength(500);

            // The image, banner, Url and Link fields share the 255 limit. A path of 300 characters
            // would not fit a column created from this model.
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

            // TelNo has no suffix, while the numbered copies start at 2. Konu, KonuEPosta and
            // Adres start at 1, so code that builds these names in a loop must handle both
            // patterns.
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

            // Each KonuEPosta n sits beside Konu n with the same 255 limit. Code that pairs them
            // relies on the shared suffix number.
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

            // The address fields get 1000 characters, four times the 255 used for the phone and
            // email fields, so longer text fits only here.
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

            // Harita has the largest limit in this map at 1500, so keep it separate if the limits
            // are ever grouped together.
            this.Property(t => t.Harita)
                .HasMaxLength(1500);

            // Enlem and Boylam are limited as text to 255, so they are treated as strings here
            // rather than as numeric columns.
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

            // Dil is the last length rule. Later properties such as SiraNo and FirmaId get no
            // length because none is set here.
            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("V_Sayfalar_Dil1");
            // Every column name below is spelled the same as its property, but writing it out
            // fixes the binding. If a C# property is renamed, it still reads the old column unless
            // the string here is changed too.
            this.Property(t => t.Id).HasColumnName("Id");
            // KategoriId, SayfaTurId and FirmaId are mapped only as plain columns. This file
            // configures no navigation or foreign key for them.
            this.Property(t => t.KategoriId).HasColumnName("KategoriId");
            this.Property(t => t.SayfaTurId).HasColumnName("SayfaTurId");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            // Icerik appears only in this column block and not in the length rules above.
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
            // SiraNo, Onay and Durum get column names only, so their types come entirely from the
            // entity class.
            this.Property(t => t.SiraNo).HasColumnName("SiraNo");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.SayfaBaslik).HasColumnName("SayfaBaslik");
            this.Property(t => t.SayfaAciklama).HasColumnName("SayfaAciklama");
            this.Property(t => t.SayfaAnahtarKelime).HasColumnName("SayfaAnahtarKelime");
            this.Property(t => t.Dil).HasColumnName("Dil");
            // FirmaId ends the mapping. A property left out of both blocks is still mapped by
            // convention to a column with its own name.
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
