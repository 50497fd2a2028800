/*
 * Maps SabitDiller rows to the SabitDiller table with Id as the key. DilName, DilKisaltma and
 * BayrakYol are each capped at 255 characters.
 */
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class SabitDillerMap : EntityTypeConfiguration<SabitDiller>
    {
        public SabitDillerMap()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Properties
            this.Property(x => x.DilName)
                .HasMaxLength(255);

            this.Property(x => x.DilKisaltma)
                .HasMaxLength(255);

            // BayrakYol, like the two fields above, fails validation on save when longer than 255
            // characters.
            this.Property(x => x.BayrakYol)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("SabitDiller");

            this.Property(x => x.Id).HasColumnName("Id");
            this.Property(x => x.FirmaId).HasColumnName("FirmaId");
            // SabitDilId is a column distinct from the Id primary key. Like FirmaId, it is mapped
            // without any relationship in this class.
            this.Property(x => x.SabitDilId).HasColumnName("SabitDilId");
            this.Property(x => x.DilName).HasColumnName("DilName");
            this.Property(x => x.DilKisaltma).HasColumnName("DilKisaltma");
            this.Property(x => x.BayrakYol).HasColumnName("BayrakYol");
        }
    }
}
