/*
 * Maps the parallax rows of the visual materials from V_GorselMateryaller_Parallax, with the same
 * key, length caps and columns as the banner map except that LinkKonum is absent. Id is the entity
 * key Entity Framework needs; if two rows came back with the same Id, a tracked query would
 * materialize them as one entity.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the view of GorselMateryaller rows whose Tur is Parallax.
    /// </summary>
    public class V_GorselMateryaller_ParallaxMap : EntityTypeConfiguration<V_GorselMateryaller_Parallax>
    {
        public V_GorselMateryaller_ParallaxMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.KisaIcerik)
                .HasMaxLength(500);

            this.Property(t => t.Resim)
                .HasMaxLength(255);

            this.Property(t => t.Video)
                .HasMaxLength(255);

            this.Property(t => t.GorselGenislik)
                .HasMaxLength(255);

            this.Property(t => t.GorselYukseklik)
                .HasMaxLength(255);

            this.Property(t => t.Link)
                .HasMaxLength(255);

            this.Property(t => t.LinkClass)
                .HasMaxLength(255);

            // Tur keeps the 20-character cap used in the banner map; KisaIcerik allows 500
            // characters and the other capped strings 255.
            this.Property(t => t.Tur)
                .HasMaxLength(20);

            this.Property(t => t.Dil)
                .HasMaxLength(255);

            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            this.Property(t => t.PopUpSuresi)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("V_GorselMateryaller_Parallax");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            this.Property(t => t.Resim).HasColumnName("Resim");
            this.Property(t => t.Video).HasColumnName("Video");
            this.Property(t => t.GorselGenislik).HasColumnName("GorselGenislik");
            this.Property(t => t.GorselYukseklik).HasColumnName("GorselYukseklik");
            this.Property(t => t.Link).HasColumnName("Link");
            this.Property(t => t.LinkClass).HasColumnName("LinkClass");
            this.Property(t => t.Tur).HasColumnName("Tur");
            this.Property(t => t.SiraNo).HasColumnName("SiraNo");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.Dil).HasColumnName("Dil");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            // The pop-up start date column uses the dotless ı, exactly as in the banner map, and
            // must stay spelled that way to bind to its column.
            this.Property(t => t.PopUpBaslangıcTarih).HasColumnName("PopUpBaslangıcTarih");
            this.Property(t => t.PopUpBitisTarih).HasColumnName("PopUpBitisTarih");
            // PopUpSuresi is listed after the two dates here, unlike in the banner map; the order
            // of HasColumnName calls does not change the mapping.
            this.Property(t => t.PopUpSuresi).HasColumnName("PopUpSuresi");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
