/*
 * Configures Entity Framework storage of Footer rows in the Footer table. Id is the key, and
 * FooterName and FooterLayout are capped at 255 characters.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class FooterMap : EntityTypeConfiguration<Footer>
    {
        public FooterMap()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Properties
            this.Property(x => x.FooterName)
                .HasMaxLength(255);

            this.Property(x => x.FooterLayout)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("Footer");

            this.Property(x => x.Id).HasColumnName("Id");
            this.Property(x => x.FooterName).HasColumnName("FooterName");
            this.Property(x => x.FooterLayout).HasColumnName("FooterLayout");
            this.Property(x => x.IsDefault).HasColumnName("IsDefault");
            // TemaId is mapped only as a plain column; no relationship for it is configured in
            // this class.
            this.Property(x => x.TemaId).HasColumnName("TemaId");
        }
    }
}
