/*
 * Maps the Domain entity to the Domains table for Entity Framework. Id is the key, and DomainName
 * is limited to 256 characters, so a longer name fails validation on save.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class DomainMap : EntityTypeConfiguration<Domain>
    {
        public DomainMap()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Properties
            this.Property(x => x.DomainName)
                .HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable("Domains");

            // FirmaId and IsMain are mapped by name only, with no length or relationship rules in
            // this class.
            this.Property(x => x.Id).HasColumnName("Id");
            this.Property(x => x.FirmaId).HasColumnName("FirmaId");
            this.Property(x => x.DomainName).HasColumnName("DomainName");
            this.Property(x => x.IsMain).HasColumnName("IsMain");
        }
    }
}
