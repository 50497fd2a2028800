/*
 * Maps the V_Sabitler_Diller entity to the database object of that name, with Id as the key, a
 * 50-character Parametre, a 20-character Tur and explicitly named columns; unlike the other
 * Sabitler mappings, it has no Dil column.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the view of Sabitler rows whose Tur is Diller.
    /// </summary>
    public class V_Sabitler_DillerMap : EntityTypeConfiguration<V_Sabitler_Diller>
    {
        public V_Sabitler_DillerMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Parametre)
                .HasMaxLength(50);

            this.Property(t => t.Tur)
                .HasMaxLength(20);

            // Table & Column Mappings
            this.ToTable("V_Sabitler_Diller");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Parametre).HasColumnName("Parametre");
            // Deger has no declared length, so if it is a string EF treats it as unbounded.
            this.Property(t => t.Deger).HasColumnName("Deger");
            this.Property(t => t.Tur).HasColumnName("Tur");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
