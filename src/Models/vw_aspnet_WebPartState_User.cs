namespace DalveLix.Models
{
    using System;
    
    /// <summary>
    /// Like the shared variant, except PathId is nullable here and a nullable UserId is added. Only
    /// LastUpdatedDate can't be null.
    /// </summary>
    public class vw_aspnet_WebPartState_User
    {
        public Nullable<System.Guid> PathId { get; set; }
        public Nullable<System.Guid> UserId { get; set; }
        public Nullable<int> DataSize { get; set; }
        public System.DateTime LastUpdatedDate { get; set; }
    }
}
