/*
 * Configures Entity Framework to read the vw_aspnet_WebPartState_User view. Rows are identified by
 * LastUpdatedDate alone, not by PathId or UserId, and each property is bound to the column of the
 * same name.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the read-only vw_aspnet_WebPartState_User membership view.
    /// </summary>
    public class vw_aspnet_WebPartState_UserMap : EntityTypeConfiguration<vw_aspnet_WebPartState_User>
    {
        public vw_aspnet_WebPartState_UserMap()
        {
            // Primary Key
            this.HasKey(t => t.LastUpdatedDate);

            // Table & Column Mappings
            this.ToTable("vw_aspnet_WebPartState_User");
            // The column names match the property names, so renaming a property leaves its column
            // binding intact.
            this.Property(t => t.PathId).HasColumnName("PathId");
            this.Property(t => t.UserId).HasColumnName("UserId");
            this.Property(t => t.DataSize).HasColumnName("DataSize");
            this.Property(t => t.LastUpdatedDate).HasColumnName("LastUpdatedDate");
        }
    }
}
