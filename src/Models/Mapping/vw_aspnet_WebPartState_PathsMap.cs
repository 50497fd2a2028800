using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the read-only vw_aspnet_WebPartState_Paths membership view.
    /// </summary>
    public class vw_aspnet_WebPartState_PathsMap : EntityTypeConfiguration<vw_aspnet_WebPartState_Paths>
    {
        public vw_aspnet_WebPartState_PathsMap()
        {
            // Primary Key
            this.HasKey(t => t.PathId);

            // Table & Column Mappings
            this.ToTable("vw_aspnet_WebPartState_Paths");
            this.Property(t => t.PathId).HasColumnName("PathId");
        }
    }
}
