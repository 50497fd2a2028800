/*
 * Entity Framework 6 maps the Sabitler entity to the Sabitler table. It sets Id as key, puts
 * length limits on three text fields and names every column explicitly. It also declares an
 * optional link to Firmalar through the nullable FirmaId.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    public class SabitlerMap : EntityTypeConfiguration<Sabitler>
    {
        public SabitlerMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Parametre)
                .HasMaxLength(50);

            // Tur allows only 20 characters and Parametre 50, the tightest limits in this map; a
            // 21-character Tur fails validation when SaveChanges runs.
            this.Property(t => t.Tur)
                .HasMaxLength(20);

            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("Sabitler");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Parametre).HasColumnName("Parametre");
            // Deger gets no length limit here, so it keeps the model's default sizing.
            this.Property(t => t.Deger).HasColumnName("Deger");
            this.Property(t => t.Tur).HasColumnName("Tur");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.Dil).HasColumnName("Dil");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");

            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany(t => t.Sabitlers)
                .HasForeignKey(d => d.FirmaId);

        }
    }
}
