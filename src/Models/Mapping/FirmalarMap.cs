/*
 * Configures how Entity Framework maps the company entity onto the Firmalar table, with Id as the
 * key and every listed property bound to a column of the same name. The galleries, images, page
 * types, pages, product categories and products point here through their own optional FirmaId
 * keys.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Entity Framework mapping for the Firmalar table; the child tables hold the
    /// relationships to it.
    /// </summary>
    public class FirmalarMap : EntityTypeConfiguration<Firmalar>
    {
        public FirmalarMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("Firmalar");
            // Column names repeat the property names explicitly, so renaming a property in code
            // leaves its database column binding unchanged.
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.FirmaAdi).HasColumnName("FirmaAdi");
            this.Property(t => t.Domain).HasColumnName("Domain");
            this.Property(t => t.Adres).HasColumnName("Adres");
            this.Property(t => t.EPosta).HasColumnName("EPosta");
            this.Property(t => t.Telefon).HasColumnName("Telefon");
            this.Property(t => t.Faks).HasColumnName("Faks");
            this.Property(t => t.TemaId).HasColumnName("TemaId");
            this.Property(t => t.CssId).HasColumnName("CssId");
            this.Property(t => t.FooterId).HasColumnName("FooterId");
            this.Property(t => t.Layout).HasColumnName("Layout");
            this.Property(t => t.IsHazirSite).HasColumnName("IsHazirSite");
            this.Property(t => t.IsAktif).HasColumnName("IsAktif");
            this.Property(t => t.SSL).HasColumnName("SSL");
        }
    }
}
