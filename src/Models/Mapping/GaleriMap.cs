/*
 * Tells Entity Framework how Galeri rows are keyed, how long five of their text columns may be,
 * and which foreign keys tie a gallery to its type, page, product and company. Of the four links
 * only the gallery type is required; the other three keys may be null, and each parent reaches its
 * galleries through a Galeris collection.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Entity Framework mapping for the Galeri table; a gallery has a type and may belong
    /// to a page, a product and a company.
    /// </summary>
    public class GaleriMap : EntityTypeConfiguration<Galeri>
    {
        public GaleriMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.KisaIcerik)
                .HasMaxLength(500);

            // Resim, KucukResim, Video and Dil are capped at 255 characters, half the 500 allowed
            // for KisaIcerik; Entity Framework checks these limits when it validates on save, so a
            // longer value fails validation instead of reaching the database.
            this.Property(t => t.Resim)
                .HasMaxLength(255);

            this.Property(t => t.KucukResim)
                .HasMaxLength(255);

            this.Property(t => t.Video)
                .HasMaxLength(255);

            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("Galeri");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.GaleriTurId).HasColumnName("GaleriTurId");
            this.Property(t => t.SayfaId).HasColumnName("SayfaId");
            this.Property(t => t.UrunId).HasColumnName("UrunId");
            this.Property(t => t.GaleriAd).HasColumnName("GaleriAd");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            this.Property(t => t.Dosya).HasColumnName("Dosya");
            this.Property(t => t.Resim).HasColumnName("Resim");
            this.Property(t => t.KucukResim).HasColumnName("KucukResim");
            this.Property(t => t.Video).HasColumnName("Video");
            this.Property(t => t.VideoUrl).HasColumnName("VideoUrl");
            this.Property(t => t.VideoResim).HasColumnName("VideoResim");
            this.Property(t => t.VideoEmbed).HasColumnName("VideoEmbed");
            this.Property(t => t.SiraNo).HasColumnName("SiraNo");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.Dil).HasColumnName("Dil");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");

            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany(t => t.Galeris)
                .HasForeignKey(d => d.FirmaId);

            // GaleriTurId is the only required link here, so it is treated as non-nullable and
            // every gallery must reference a GaleriTur.
            this.HasRequired(t => t.GaleriTur)
                .WithMany(t => t.Galeris)
                .HasForeignKey(d => d.GaleriTurId);

            // SayfaId and UrunId are both optional, so one gallery can be attached to a page, a
            // product, both or neither.
            this.HasOptional(t => t.Sayfalar)
                .WithMany(t => t.Galeris)
                .HasForeignKey(d => d.SayfaId);

            this.HasOptional(t => t.Urunler)
                .WithMany(t => t.Galeris)
                .HasForeignKey(d => d.UrunId);
        }
    }
}
