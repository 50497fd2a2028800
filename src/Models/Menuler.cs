/*
 * Menu row with its own Id for a FirmaId and Dil, pairing Parametre with Deger, with a SiraNo, a
 * DisLink and the IsAktif and IsDisLink flags.
 */
namespace DalveLix.Models
{
    public class Menuler
    {
        public int Id { get; set; }
        public int FirmaId { get; set; }
        public string Parametre { get; set; }
        public string Deger { get; set; }
        public string DisLink { get; set; }
        public int SiraNo { get; set; }
        public string Dil { get; set; }
        public bool IsAktif { get; set; }
        public bool IsDisLink { get; set; }
    }
}
