/*
 * Maps the V_SayfaTur_yayinda entity to the database object of that name: Id is the key,
 * SayfaTurAdi is limited to 255 characters, and 27 properties are bound to columns by name.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the view of the page types that are in use (Durum true).
    /// </summary>
    public class V_SayfaTur_yayindaMap : EntityTypeConfiguration<V_SayfaTur_yayinda>
    {
        public V_SayfaTur_yayindaMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.SayfaTurAdi)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("V_SayfaTur_yayinda");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.SayfaTurAdi).HasColumnName("SayfaTurAdi");
            // Apart from SayfaTurAdi, no property here has a declared length. String properties
            // such as Baslik are therefore unbounded in this model, unlike the 255 or 500 limits
            // that the Sayfalar and UrunKategori mappings set for the same names.
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            this.Property(t => t.Icerik).HasColumnName("Icerik");
            this.Property(t => t.Resim).HasColumnName("Resim");
            this.Property(t => t.KucukResim).HasColumnName("KucukResim");
            this.Property(t => t.Banner).HasColumnName("Banner");
            this.Property(t => t.Url).HasColumnName("Url");
            this.Property(t => t.Link).HasColumnName("Link");
            this.Property(t => t.Tarih).HasColumnName("Tarih");
            this.Property(t => t.HaberKategori).HasColumnName("HaberKategori");
            this.Property(t => t.TelNo).HasColumnName("TelNo");
            this.Property(t => t.FaksNo).HasColumnName("FaksNo");
            // Konu, KonuEPosta and Adres appear once here, without the numeric suffixes used by
            // the Sayfalar_Dil8 mapping, so the two entities do not share column names for these
            // fields.
            this.Property(t => t.Konu).HasColumnName("Konu");
            this.Property(t => t.KonuEPosta).HasColumnName("KonuEPosta");
            this.Property(t => t.Eposta).HasColumnName("Eposta");
            this.Property(t => t.Adres).HasColumnName("Adres");
            this.Property(t => t.Harita).HasColumnName("Harita");
            this.Property(t => t.Icon).HasColumnName("Icon");
            this.Property(t => t.ResimGaleri).HasColumnName("ResimGaleri");
            this.Property(t => t.VideoGaleri).HasColumnName("VideoGaleri");
            this.Property(t => t.DokumanGaleri).HasColumnName("DokumanGaleri");
            this.Property(t => t.SiraNo).HasColumnName("SiraNo");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
