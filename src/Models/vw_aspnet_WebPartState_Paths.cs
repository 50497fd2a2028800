namespace DalveLix.Models
{
    using System;
    
    /// <summary>
    /// Read-only membership view that no operation reads; only its key is mapped.
    /// </summary>
    public class vw_aspnet_WebPartState_Paths
    {
        public System.Guid PathId { get; set; }
    }
}
