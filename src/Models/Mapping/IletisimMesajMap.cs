/*
 * Maps IletisimMesaj entities to the IletisimMesaj table with Id as the key. SendFullName is
 * limited to 50 characters and SendMessage to 255.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class IletisimMesajMap : EntityTypeConfiguration<IletisimMesaj>
    {
        public IletisimMesajMap()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Properties
            this.Property(x => x.SendFullName)
                .HasMaxLength(50);

            // Because of the 255-character cap, a 300-character SendMessage, for example, fails
            // Entity Framework validation when saved.
            this.Property(x => x.SendMessage)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("IletisimMesaj");

            this.Property(x => x.Id).HasColumnName("Id");
            this.Property(x => x.FirmaId).HasColumnName("FirmaId");
            this.Property(x => x.SendFullName).HasColumnName("SendFullName");
            this.Property(x => x.SendMessage).HasColumnName("SendMessage");
        }
    }
}
