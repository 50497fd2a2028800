using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the aspnet_WebEvent_Events membership table by its key only.
    /// </summary>
    public class aspnet_WebEvent_EventsMap : EntityTypeConfiguration<aspnet_WebEvent_Events>
    {
        public aspnet_WebEvent_EventsMap()
        {
            // Primary Key
            this.HasKey(t => t.EventId);

            // Table & Column Mappings
            this.ToTable("aspnet_WebEvent_Events");
            this.Property(t => t.EventId).HasColumnName("EventId");
        }
    }
}
