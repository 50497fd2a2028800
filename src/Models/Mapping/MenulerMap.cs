/*
 * Maps Menuler entities to the Menuler table with Id as the key. Every other property is mapped by
 * name only, with no length limits or relationships set in this class.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class MenulerMap : EntityTypeConfiguration<Menuler>
    {
        public MenulerMap()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Table & Column Mappings
            this.ToTable("Menuler");

            // Each column name is given explicitly and equals the property name, so a property
            // rename leaves the stored column unchanged.
            this.Property(x => x.Id).HasColumnName("Id");
            this.Property(x => x.FirmaId).HasColumnName("FirmaId");
            this.Property(x => x.Parametre).HasColumnName("Parametre");
            this.Property(x => x.Deger).HasColumnName("Deger");
            this.Property(x => x.DisLink).HasColumnName("DisLink");
            this.Property(x => x.SiraNo).HasColumnName("SiraNo");
            this.Property(x => x.Dil).HasColumnName("Dil");
            this.Property(x => x.IsAktif).HasColumnName("IsAktif");
            this.Property(x => x.IsDisLink).HasColumnName("IsDisLink");
        }
    }
}
