/*
 * Configures the V_UrunKategori_Dil2 entity against the database object of that name, with Id as
 * the key, lengths on ten text fields and 22 columns named explicitly. It mirrors the Dil1 and
 * Dil3 mappings in every setting except the entity type and view name, so the three drift apart if
 * only one is edited.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the view of the product categories in language slot Dil2.
    /// </summary>
    public class V_UrunKategori_Dil2Map : EntityTypeConfiguration<V_UrunKategori_Dil2>
    {
        public V_UrunKategori_Dil2Map()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Baslik)
                .HasMaxLength(255);

            this.Property(t => t.KisaIcerik)
                .HasMaxLength(500);

            this.Property(t => t.Resim)
                .HasMaxLength(255);

            this.Property(t => t.Banner)
                .HasMaxLength(255);

            this.Property(t => t.Url)
                .HasMaxLength(255);

            // Url and Link are both capped at 255 characters, the same limit as Resim and Banner.
            this.Property(t => t.Link)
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
            this.ToTable("V_UrunKategori_Dil2");
            // Binding each column by explicit name keeps the mapping stable if a C# property is
            // renamed; otherwise EF would expect a column named after the new property.
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.KategoriId).HasColumnName("KategoriId");
            this.Property(t => t.Baslik).HasColumnName("Baslik");
            this.Property(t => t.KisaIcerik).HasColumnName("KisaIcerik");
            this.Property(t => t.Icerik).HasColumnName("Icerik");
            this.Property(t => t.Icerik2).HasColumnName("Icerik2");
            this.Property(t => t.Resim).HasColumnName("Resim");
            this.Property(t => t.Banner).HasColumnName("Banner");
            this.Property(t => t.Url).HasColumnName("Url");
            this.Property(t => t.Link).HasColumnName("Link");
            // LinkKonum has no length here, so its type comes from the entity class alone.
            this.Property(t => t.LinkKonum).HasColumnName("LinkKonum");
            this.Property(t => t.AnaSayfa).HasColumnName("AnaSayfa");
            this.Property(t => t.SayfaBaslik).HasColumnName("SayfaBaslik");
            this.Property(t => t.SayfaAciklama).HasColumnName("SayfaAciklama");
            this.Property(t => t.SayfaAnahtarKelime).HasColumnName("SayfaAnahtarKelime");
            // SiraNo, Onay and Durum carry no extra configuration, and their types and nullability
            // follow the entity properties.
            this.Property(t => t.SiraNo).HasColumnName("SiraNo");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.Dil).HasColumnName("Dil");
            this.Property(t => t.ResimBoyut2).HasColumnName("ResimBoyut2");
            this.Property(t => t.ResimBoyut3).HasColumnName("ResimBoyut3");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
