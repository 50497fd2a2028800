/*
 * Configures the Temalar entity for Entity Framework, stored in the Temalar table and keyed on Id.
 * TemaName and TemaLayout are limited to 255 characters.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class TemalarMap : EntityTypeConfiguration<Temalar>
    {
        public TemalarMap()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Properties
            this.Property(x => x.TemaName)
                .HasMaxLength(255);

            this.Property(x => x.TemaLayout)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("Temalar");

            this.Property(x => x.Id).HasColumnName("Id");
            this.Property(x => x.TemaName).HasColumnName("TemaName");
            this.Property(x => x.TemaLayout).HasColumnName("TemaLayout");
            // IsDefault gets only a column name; nothing in this mapping limits how many rows may
            // have it set.
            this.Property(x => x.IsDefault).HasColumnName("IsDefault");
        }
    }
}
