namespace DalveLix.Models
{
    using System;
    
    /// <summary>
    /// A per-user row with a Guid UserId, a non-null LastUpdatedDate and an optional DataSize int.
    /// </summary>
    public class vw_aspnet_Profiles
    {
        public System.Guid UserId { get; set; }
        public System.DateTime LastUpdatedDate { get; set; }
        public Nullable<int> DataSize { get; set; }
    }
}
