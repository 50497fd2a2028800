/*
 * Maps the AnaSayfaYerlesim entity to the AnaSayfaYerlesim table for Entity Framework 6. Id is the
 * key, and BolumAdi is capped at 50 characters, so a 51-character value fails validation on save.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class AnaSayfaYerlesimMap : EntityTypeConfiguration<AnaSayfaYerlesim>
    {
        public AnaSayfaYerlesimMap()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Properties
            this.Property(x => x.BolumAdi)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("AnaSayfaYerlesim");

            // Each column name is pinned explicitly, so renaming a property keeps it bound to the
            // same column rather than following the new name.
            this.Property(x => x.Id).HasColumnName("Id");
            this.Property(x => x.BolumAdi).HasColumnName("BolumAdi");
            this.Property(x => x.SiraNo).HasColumnName("SiraNo");
            this.Property(x => x.Dil).HasColumnName("Dil");
            this.Property(x => x.FirmaId).HasColumnName("FirmaId");
            this.Property(x => x.Parametre).HasColumnName("Parametre");
        }
    }
}
