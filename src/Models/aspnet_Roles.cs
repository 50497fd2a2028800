namespace DalveLix.Models
{
    using System;
    
    /// <summary>
    /// Membership row that no operation reads; only its key is mapped.
    /// </summary>
    public class aspnet_Roles
    {
        public System.Guid RoleId { get; set; }
    }
}
