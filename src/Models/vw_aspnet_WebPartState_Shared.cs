namespace DalveLix.Models
{
    using System;
    
    /// <summary>
    /// A PathId Guid with a nullable DataSize and a non-null LastUpdatedDate.
    /// </summary>
    public class vw_aspnet_WebPartState_Shared
    {
        public System.Guid PathId { get; set; }
        public Nullable<int> DataSize { get; set; }
        public System.DateTime LastUpdatedDate { get; set; }
    }
}
