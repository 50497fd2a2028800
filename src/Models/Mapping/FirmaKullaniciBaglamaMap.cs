using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Entity Framework mapping for the table that links user names to companies.
    /// </summary>
    public class FirmaKullaniciBaglamaMap : EntityTypeConfiguration<FirmaKullaniciBaglama>
    {
        public FirmaKullaniciBaglamaMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("FirmaKullaniciBaglama");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.KullaniciAdi).HasColumnName("KullaniciAdi");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
