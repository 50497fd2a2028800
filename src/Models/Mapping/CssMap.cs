/*
 * Configures how Entity Framework stores Css rows in the Css table. Id is the key, and CssName and
 * CssLayout are each limited to 255 characters.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class CssMap : EntityTypeConfiguration<Css>
    {
        public CssMap()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Properties
            this.Property(x => x.CssName)
                .HasMaxLength(255);

            this.Property(x => x.CssLayout)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("Css");

            // Explicit names keep each property, IsDefault included, tied to its column even if
            // the property is later renamed.
            this.Property(x => x.Id).HasColumnName("Id");
            this.Property(x => x.CssName).HasColumnName("CssName");
            this.Property(x => x.CssLayout).HasColumnName("CssLayout");
            this.Property(x => x.IsDefault).HasColumnName("IsDefault");
        }
    }
}
