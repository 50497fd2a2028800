/*
 * Ties a DomainName to a FirmaId, with IsMain flagging a main entry.
 */
namespace DalveLix.Models
{
    public class Domain
    {
        public int Id { get; set; }
        public int FirmaId { get; set; }
        public string DomainName { get; set; }
        public bool IsMain { get; set; }
    }
}
