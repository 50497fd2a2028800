/*
 * Configures how Entity Framework reads the V_Sayfalar_Dil8 entity: Id is the key, almost every
 * text field gets a length, and 58 properties are each bound to a column of the same name. The
 * lengths fall into four tiers: 255 for most fields, 500 for KisaIcerik, 1000 for the five Adres
 * fields and 1500 for Harita. The constructor only records settings. EF reads them when it builds
 * the model, and that cached model then serves every query of the context type.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Entity Framework configuration for the V_Sayfalar_Dil8 view. It only declares the key,
    /// string lengths and column names. The view has no declared relationships here, so every field
    /// is read as a flat column.
    /// </summary>
    public class V_Sayfalar_Dil8Map : EntityTypeConfiguration<V_Sayfalar_Dil8>
    {
        public V_Sayfalar_Dil8Map()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            // KisaIcerik is the only 500-character field in this mapping.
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

            // TelNo, FaksNo, Konu, KonuEPosta and Eposta each come in groups of five, each capped
            // at 255. The TelNo, FaksNo and Eposta groups start without a number and continue at
            // 2, while the Konu and KonuEPosta groups start at 1.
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

            // Adres1 to Adres5 allow 1000 characters each, well above the 255 used for the other
            // grouped fields.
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

            // Harita has the largest limit in this mapping, 1500 characters.
            this.Property(t => t.Harita)
                .HasMaxLength(1500);

            // Enlem and Boylam are configured with lengths, and HasMaxLength is allowed only on
            // string or byte[] properties. These values are therefore not numeric here, and any
            // arithmetic on them needs a parse first.
            this.Property(t => t.Enlem)
                .HasMaxLength(255);

            this.Property(t => t.Boylam)
                .HasMaxLength(255);

            this.Property(t => t.Icon)
                .HasMaxLength(255);

            // SayfaBaslik, SayfaAciklama and SayfaAnahtarKelime are separate from Baslik, and each
            // has its own 255 limit.
            this.Property(t => t.SayfaBaslik)
                .HasMaxLength(255);

            this.Property(t => t.SayfaAciklama)
                .HasMaxLength(255);

            this.Property(t => t.SayfaAnahtarKelime)
                .HasMaxLength(255);

            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("V_Sayfalar_Dil8");
            // Every column name matches its property name, which is also EF's default; writing it
            // out keeps the column fixed if a property is renamed in C#.
            this.Property(t => t.Id).HasColumnName("Id");
            // KategoriId and SayfaTurId are plain scalar values, so loading the rows they point to
            // takes a separate query on these values.
            this.Property(t => t.KategoriId).HasColumnName("KategoriId");
            this.Property(t => t.SayfaTurId).HasColumnName("SayfaTurId");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            // Icerik has no length set, so if it is a string the model leaves it unbounded, unlike
            // KisaIcerik.
            this.Property(t => t.Icerik).HasColumnName("Icerik");
            this.Property(t => t.Resim).HasColumnName("Resim");
            this.Property(t => t.KucukResim).HasColumnName("KucukResim");
            this.Property(t => t.Banner).HasColumnName("Banner");
            this.Property(t => t.Url).HasColumnName("Url");
            this.Property(t => t.Link).HasColumnName("Link");
            this.Property(t => t.LinkKonum).HasColumnName("LinkKonum");
            // Anasayfa is spelled with a lowercase s here, while the UrunKategori mappings use
            // AnaSayfa, so code shared across these entities cannot rely on one member name.
            this.Property(t => t.Anasayfa).HasColumnName("Anasayfa");
            this.Property(t => t.Tarih).HasColumnName("Tarih");
            // BasinHaber and FirmaHaber have no length and are mapped only by column name.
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
            // SiraNo, Onay and Durum are mapped without extra configuration, so their types and
            // nullability come from the entity class alone.
            this.Property(t => t.SiraNo).HasColumnName("SiraNo");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.SayfaBaslik).HasColumnName("SayfaBaslik");
            this.Property(t => t.SayfaAciklama).HasColumnName("SayfaAciklama");
            this.Property(t => t.SayfaAnahtarKelime).HasColumnName("SayfaAnahtarKelime");
            this.Property(t => t.Dil).HasColumnName("Dil");
            // FirmaId is mapped like any other column, and nothing in this mapping filters rows by
            // it.
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
