/*
 * Maps NavBar entities to the NavBar table, keyed on Id, with Sabit and Link each limited to 255
 * characters.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class NavBarMap : EntityTypeConfiguration<NavBar>
    {
        public NavBarMap()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Properties
            this.Property(x => x.Sabit)
                .HasMaxLength(255);

            this.Property(x => x.Link)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("NavBar");

            this.Property(x => x.Id).HasColumnName("Id");
            this.Property(x => x.FirmaId).HasColumnName("FirmaId");
            this.Property(x => x.Sabit).HasColumnName("Sabit");
            this.Property(x => x.Link).HasColumnName("Link");
            this.Property(x => x.MultiLangs).HasColumnName("MultiLangs");
            this.Property(x => x.SiraNo).HasColumnName("SiraNo");
            // ParentId is stored as a plain column, and no self-referencing relationship is
            // configured for it here. SiraNo and MultiLangs likewise get only column names.
            this.Property(x => x.ParentId).HasColumnName("ParentId");
        }
    }
}
