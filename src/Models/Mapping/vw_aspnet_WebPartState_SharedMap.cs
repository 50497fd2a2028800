/*
 * Configures Entity Framework to read the vw_aspnet_WebPartState_Shared view. Rows are keyed on
 * PathId, and each property is bound to the column of the same name.
 */
using System.Data.Entity.ModelConfiguration;

namespace DalveLix.Models.Mapping
{
    /// <summary>
    /// Maps the read-only vw_aspnet_WebPartState_Shared membership view.
    /// </summary>
    public class vw_aspnet_WebPartState_SharedMap : EntityTypeConfiguration<vw_aspnet_WebPartState_Shared>
    {
        public vw_aspnet_WebPartState_SharedMap()
        {
            // Primary Key
            this.HasKey(t => t.PathId);

            // Table & Column Mappings
            this.ToTable("vw_aspnet_WebPartState_Shared");
            // The column names match the property names, so renaming a property leaves its column
            // binding intact.
            this.Property(t => t.PathId).HasColumnName("PathId");
            this.Property(t => t.DataSize).HasColumnName("DataSize");
            this.Property(t => t.LastUpdatedDate).HasColumnName("LastUpdatedDate");
        }
    }
}
