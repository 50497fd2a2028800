/*
 * Maps single gallery images to the GaleriResimler table, limits Resim to 255 characters, and ties
 * each image to a gallery and a company through nullable keys that fill the GaleriResimlers
 * collections on Galeri and Firmalar.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Entity Framework mapping for the GaleriResimler table; each image may belong to a
    /// gallery and a company.
    /// </summary>
    public class GaleriResimlerMap : EntityTypeConfiguration<GaleriResimler>
    {
        public GaleriResimlerMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Resim)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("GaleriResimler");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.GaleriId).HasColumnName("GaleriId");
            this.Property(t => t.Resim).HasColumnName("Resim");
            // ResimBoyut2 and ResimBoyut3 get column names but no length limit, so Resim is the
            // only column here that is length-checked on save.
            this.Property(t => t.ResimBoyut2).HasColumnName("ResimBoyut2");
            this.Property(t => t.ResimBoyut3).HasColumnName("ResimBoyut3");
            this.Property(t => t.SiraNo).HasColumnName("SiraNo");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");

            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany(t => t.GaleriResimlers)
                .HasForeignKey(d => d.FirmaId);

            // An image whose GaleriId is null is still a valid row; its Galeri navigation is
            // simply null.
            this.HasOptional(t => t.Galeri)
                .WithMany(t => t.GaleriResimlers)
                .HasForeignKey(d => d.GaleriId);
        }
    }
}
