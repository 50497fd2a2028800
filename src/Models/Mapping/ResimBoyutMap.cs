/*
 * Entity Framework 6 maps the ResimBoyut entity to the ResimBoyut table, setting Id as key,
 * capping four text fields at 255 and naming each column. Two optional relationships are declared,
 * to Firmalar and to SayfaTur, each through its own nullable foreign key.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    public class ResimBoyutMap : EntityTypeConfiguration<ResimBoyut>
    {
        public ResimBoyutMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.SayfaTurAdi)
                .HasMaxLength(255);

            this.Property(t => t.AlanAdi)
                .HasMaxLength(255);

            this.Property(t => t.Genislik)
                .HasMaxLength(255);

            this.Property(t => t.Yukseklik)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("ResimBoyut");
            this.Property(t => t.Id).HasColumnName("Id");
            // SayfaTurId also serves as the foreign key of the SayfaTur relationship below, so a
            // null value means no SayfaTur is linked.
            this.Property(t => t.SayfaTurId).HasColumnName("SayfaTurId");
            this.Property(t => t.SayfaTurAdi).HasColumnName("SayfaTurAdi");
            this.Property(t => t.AlanAdi).HasColumnName("AlanAdi");
            this.Property(t => t.Genislik).HasColumnName("Genislik");
            this.Property(t => t.Yukseklik).HasColumnName("Yukseklik");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");

            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany(t => t.ResimBoyuts)
                .HasForeignKey(d => d.FirmaId);
            // Firmalar and SayfaTur each expose a collection named ResimBoyuts; each relationship
            // is bound to its own principal's navigation, so each collection holds only rows whose
            // matching key points to it.
            this.HasOptional(t => t.SayfaTur)
                .WithMany(t => t.ResimBoyuts)
                .HasForeignKey(d => d.SayfaTurId);

        }
    }
}
