/*
 * Menu entry for a FirmaId that pairs Parametre with Deger and carries a SiraNo, two flags and an
 * optional DisLink.
 */
namespace DalveLix.Models
{
    public class MenuModel
    {
        public int FirmaId { get; set; }
        public string Parametre { get; set; }
        public string Deger { get; set; }
        public int SiraNo { get; set; }
        public bool IsAkif { get; set; }
        public string DisLink { get; set; }
        public bool YeniSayfa { get; set; }
    }
}
