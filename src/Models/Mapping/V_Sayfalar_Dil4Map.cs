/*
 * Configures how Entity Framework 6 maps the V_Sayfalar_Dil4 entity onto the database object named
 * "V_Sayfalar_Dil4", using the fluent EntityTypeConfiguration API. The single constructor does all
 * the work in three stages: it declares the key, then caps the length of string-like properties,
 * then binds each property to a column by name. Nothing runs at query time here. EF reads these
 * settings once, when an instance of this class is registered with the model builder and the model
 * is built. Later queries and saves for V_Sayfalar_Dil4 follow the result.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Derives from EntityTypeConfiguration&lt;V_Sayfalar_Dil4&gt;, so each this.Property call
    /// below must name a property of that entity. A mistyped lambda fails at compile time, not at
    /// runtime.
    /// </summary>
    public class V_Sayfalar_Dil4Map : EntityTypeConfiguration<V_Sayfalar_Dil4>
    {
        /// <summary>
        /// The call order inside does not matter to EF, because HasMaxLength and HasColumnName
        /// settings on the same property are merged. The grouping into key, lengths and columns is
        /// only for reading.
        /// </summary>
        public V_Sayfalar_Dil4Map()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            // KisaIcerik gets 500 while most text fields get 255. If EF validation is on, a value
            // over the cap makes SaveChanges throw a validation exception before any SQL is sent.
            // A 501-character KisaIcerik is rejected, for example.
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

            // Adres1 through Adres5 share a 1000 cap, so a change to one address limit usually
            // needs the same change to all five.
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

            // Harita has the largest cap in this file at 1500. Enlem and Boylam, set just below,
            // stay at 255.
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

            // Dil is the last length rule. Properties not listed in this block get no length
            // setting from this class, so EF's own defaults apply to them. These include
            // KategoriId, Icerik, Tarih, SiraNo and FirmaId.
            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("V_Sayfalar_Dil4");
            // Every column name in this block matches its property name exactly, so these calls
            // restate EF's default naming. If a property is renamed, the string must stay the old
            // column name, or queries will ask for a column that does not exist.
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.KategoriId).HasColumnName("KategoriId");
            this.Property(t => t.SayfaTurId).HasColumnName("SayfaTurId");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            // Icerik is mapped here but has no HasMaxLength above. Unlike KisaIcerik, it carries
            // no length limit from this configuration.
            this.Property(t => t.Icerik).HasColumnName("Icerik");
            this.Property(t => t.Resim).HasColumnName("Resim");
            this.Property(t => t.KucukResim).HasColumnName("KucukResim");
            this.Property(t => t.Banner).HasColumnName("Banner");
            this.Property(t => t.Url).HasColumnName("Url");
            this.Property(t => t.Link).HasColumnName("Link");
            this.Property(t => t.LinkKonum).HasColumnName("LinkKonum");
            // Anasayfa, BasinHaber and FirmaHaber are mapped with no extra facets. Their type and
            // nullability come from the entity class alone.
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
            this.Property(t => t.SiraNo).HasColumnName("SiraNo");
            // Onay and Durum are column bindings only. Any filtering on them happens in the
            // queries that read this entity, not in the mapping.
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.SayfaBaslik).HasColumnName("SayfaBaslik");
            this.Property(t => t.SayfaAciklama).HasColumnName("SayfaAciklama");
            this.Property(t => t.SayfaAnahtarKelime).HasColumnName("SayfaAnahtarKelime");
            this.Property(t => t.Dil).HasColumnName("Dil");
            // FirmaId is mapped as a plain column. No relationship is configured in this class, so
            // EF sees no navigation or foreign key between this entity and any other here.
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
