/*
 * Maps the V_Sabitler_SiteAyarlari entity to the database object of that name. It has Id as the
 * key and the same Parametre, Tur and Dil lengths as the other Sabitler mappings, plus seven extra
 * columns, Expr1 to Expr7.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the view of Sabitler rows whose Tur is SiteAyarlari.
    /// </summary>
    public class V_Sabitler_SiteAyarlariMap : EntityTypeConfiguration<V_Sabitler_SiteAyarlari>
    {
        public V_Sabitler_SiteAyarlariMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Parametre)
                .HasMaxLength(50);

            this.Property(t => t.Tur)
                .HasMaxLength(20);

            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("V_Sabitler_SiteAyarlari");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Parametre).HasColumnName("Parametre");
            this.Property(t => t.Deger).HasColumnName("Deger");
            this.Property(t => t.Tur).HasColumnName("Tur");
            this.Property(t => t.Onay).HasColumnName("Onay");
            this.Property(t => t.Durum).HasColumnName("Durum");
            this.Property(t => t.Dil).HasColumnName("Dil");
            // Expr1 through Expr7 get no length and are bound by exact name, so renaming any of
            // these columns in the view means changing the matching string here too, or the query
            // will ask for a column that no longer exists.
            this.Property(t => t.Expr1).HasColumnName("Expr1");
            this.Property(t => t.Expr2).HasColumnName("Expr2");
            this.Property(t => t.Expr3).HasColumnName("Expr3");
            this.Property(t => t.Expr4).HasColumnName("Expr4");
            this.Property(t => t.Expr5).HasColumnName("Expr5");
            this.Property(t => t.Expr6).HasColumnName("Expr6");
            this.Property(t => t.Expr7).HasColumnName("Expr7");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
        }
    }
}
