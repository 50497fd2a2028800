namespace DalveLix.Models
{
    using System;
    
    /// <summary>
    /// Membership row that no operation reads; only its key is mapped.
    /// </summary>
    public class aspnet_PersonalizationPerUser
    {
        public System.Guid Id { get; set; }
    }
}
