/*
 * Holds one application row with a Guid key, a name, a lowered name and a description, plus
 * sixteen related collections: four each of aspnet_Membership, aspnet_Paths, aspnet_Roles and
 * aspnet_Users. The constructor fills every collection with an empty List, so code can enumerate
 * or add to a fresh instance without null checks. Each setter can still replace a list afterwards,
 * including with null.
 */
using System;
using System.Collections.Generic;

namespace DalveLix.Models
{
    public class aspnet_Applications
    {
        /// <summary>
        /// Creating all sixteen lists up front lets Add work at once on a new instance: after
        /// aspnet_Users.Add(u), aspnet_Users.Count is 1 rather than the call throwing
        /// NullReferenceException.
        /// </summary>
        public aspnet_Applications()
        {
            this.aspnet_Membership = new List<aspnet_Membership>();
            this.aspnet_Membership1 = new List<aspnet_Membership>();
            this.aspnet_Membership2 = new List<aspnet_Membership>();
            this.aspnet_Membership3 = new List<aspnet_Membership>();
            this.aspnet_Paths = new List<aspnet_Paths>();
            this.aspnet_Paths1 = new List<aspnet_Paths>();
            this.aspnet_Paths2 = new List<aspnet_Paths>();
            this.aspnet_Paths3 = new List<aspnet_Paths>();
            this.aspnet_Roles = new List<aspnet_Roles>();
            this.aspnet_Roles1 = new List<aspnet_Roles>();
            this.aspnet_Roles2 = new List<aspnet_Roles>();
            this.aspnet_Roles3 = new List<aspnet_Roles>();
            this.aspnet_Users = new List<aspnet_Users>();
            this.aspnet_Users1 = new List<aspnet_Users>();
            this.aspnet_Users2 = new List<aspnet_Users>();
            this.aspnet_Users3 = new List<aspnet_Users>();
        }
    
        /// <summary>
        /// LoweredApplicationName is not derived from ApplicationName here, so whoever sets one
        /// must keep the other in step.
        /// </summary>
        public string ApplicationName { get; set; }
        public string LoweredApplicationName { get; set; }
        public System.Guid ApplicationId { get; set; }
        public string Description { get; set; }
    
        /// <summary>
        /// Each numbered variant is a separate List from the constructor, so adding to
        /// aspnet_Membership leaves aspnet_Membership1 through aspnet_Membership3 unchanged, and
        /// the same holds for the Paths, Roles and Users groups.
        /// </summary>
        public virtual ICollection<aspnet_Membership> aspnet_Membership { get; set; }
        public virtual ICollection<aspnet_Membership> aspnet_Membership1 { get; set; }
        public virtual ICollection<aspnet_Membership> aspnet_Membership2 { get; set; }
        public virtual ICollection<aspnet_Membership> aspnet_Membership3 { get; set; }
        public virtual ICollection<aspnet_Paths> aspnet_Paths { get; set; }
        public virtual ICollection<aspnet_Paths> aspnet_Paths1 { get; set; }
        public virtual ICollection<aspnet_Paths> aspnet_Paths2 { get; set; }
        public virtual ICollection<aspnet_Paths> aspnet_Paths3 { get; set; }
        public virtual ICollection<aspnet_Roles> aspnet_Roles { get; set; }
        public virtual ICollection<aspnet_Roles> aspnet_Roles1 { get; set; }
        public virtual ICollection<aspnet_Roles> aspnet_Roles2 { get; set; }
        public virtual ICollection<aspnet_Roles> aspnet_Roles3 { get; set; }
        public virtual ICollection<aspnet_Users> aspnet_Users { get; set; }
        public virtual ICollection<aspnet_Users> aspnet_Users1 { get; set; }
        public virtual ICollection<aspnet_Users> aspnet_Users2 { get; set; }
        public virtual ICollection<aspnet_Users> aspnet_Users3 { get; set; }
    }
}
