namespace DalveLix.Models
{
    using System;
    
    /// <summary>
    /// Read-only membership view that no operation reads; only its key is mapped.
    /// </summary>
    public class vw_aspnet_Users
    {
        public System.Guid UserId { get; set; }
    }
}
