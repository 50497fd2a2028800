/*
 * Maps FilterValues rows to the FilterValues table. Each row links optionally to an owning
 * Firmalar record and to a Filter, and the Filter side exposes its values back through its
 * FilterValues collection.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class FilterValuesMap : EntityTypeConfiguration<FilterValues>
    {
        public FilterValuesMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Degeri)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("FilterValues");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Degeri).HasColumnName("Degeri");
            this.Property(t => t.FirmaId).HasColumnName("FirmaId");
            this.Property(t => t.FilterId).HasColumnName("FilterId");

            // Relationships
            this.HasOptional(t => t.Firmalar)
                .WithMany()
                .HasForeignKey(d => d.FirmaId);
            // Unlike the Firmalar link, this relationship names the inverse collection, so
            // Filter.FilterValues and FilterValues.Filter describe one relationship rather than
            // two.
            this.HasOptional(t => t.Filter)
                .WithMany(t => t.FilterValues)
                .HasForeignKey(d => d.FilterId);

        }
    }
}
