/*
 * Entity Framework 6 maps the Loglar entity to the Loglar table. Id is the key, five text fields
 * get length limits, and every column is named explicitly. Each entry can point to one Firmalar
 * through FirmaId.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    public class LoglarMap : EntityTypeConfiguration<Loglar>
    {
        public LoglarMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Email)
                .HasMaxLength(256);

            this.Property(t => t.Tablo)
                .HasMaxLength(255);

            this.Property(t => t.Islem)
                .HasMaxLength(255);

            this.Property(t => t.VeriId)
                .HasMaxLength(255);

            this.Property(t => t.Ip)
                .HasMaxLength(15);

            // Table & Column Mappings
            this.ToTable("Loglar");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Email).HasColumnName("Email");
            this.Property(t => t.Tablo).HasColumnName("Tablo");
            this.Property(t => t.Islem).HasColumnName("Islem");
            this.Property(t => t.VeriId).HasColumnName("VeriId");
            this.Property(t => t.Tarih).HasColumnName("Tarih");
            this.Property(t => t.Ip).HasColumnName("Ip");
            // Nullable foreign key of the optional Firmalar relationship; null leaves the entry
            // without a firm.
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
            
            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany(t => t.Loglars)
                .HasForeignKey(d => d.FirmaId);
        }
    }
}
