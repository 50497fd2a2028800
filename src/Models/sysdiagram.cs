namespace DalveLix.Models
{
    using System;
    
    /// <summary>
    /// Diagram row that no operation reads; only its key is mapped.
    /// </summary>
    public class sysdiagram
    {
        public System.Guid diagram_id { get; set; }
    }
}
