namespace DalveLix.Models
{
    using System;
    
    /// <summary>
    /// Membership row that no operation reads; only its key is mapped.
    /// </summary>
    public class aspnet_Profile
    {
        public System.Guid UserId { get; set; }
    }
}
