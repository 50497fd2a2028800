/*
 * Navigation entry for a FirmaId with a ParentId, a SiraNo, a MultiLangs flag, a Sabit string and
 * a Link.
 */
namespace DalveLix.Models
{
    public class NavBar
    {
        public int Id { get; set; }
        public int FirmaId { get; set; }
        public int ParentId { get; set; }
        public int SiraNo { get; set; }
        public bool MultiLangs { get; set; }
        public string Sabit { get; set; }
        public string Link { get; set; }
    }
}
