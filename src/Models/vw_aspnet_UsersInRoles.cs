namespace DalveLix.Models
{
    using System;
    
    /// <summary>
    /// Pairs a UserId Guid with a RoleId Guid, and neither of them is nullable.
    /// </summary>
    public class vw_aspnet_UsersInRoles
    {
        public System.Guid UserId { get; set; }
        public System.Guid RoleId { get; set; }
    }
}
