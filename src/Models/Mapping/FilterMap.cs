/*
 * Tells Entity Framework how to store Filter: Id as key, table Filter with named columns, Adi and
 * Dil capped at 255 characters, and an optional Firmalar reference keyed by FirmaId with no
 * collection back on Firmalar.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    public class FilterMap : EntityTypeConfiguration<Filter>
    {
        public FilterMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Adi)
                .HasMaxLength(255);

            this.Property(t => t.Dil)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("Filter");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Adi).HasColumnName("Adi");
            this.Property(t => t.Dil).HasColumnName("Dil");
            // FirmaId is the foreign key the relationship below uses.
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");

            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany()
                .HasForeignKey(d => d.FirmaId);

        }
    }
}
