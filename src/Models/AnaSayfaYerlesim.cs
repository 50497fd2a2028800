/*
 * Mutable record of three integers and three strings with no logic, so any defaults or checks must
 * come from whoever fills it.
 */
namespace DalveLix.Models
{
    public class AnaSayfaYerlesim
    {
        public int Id { get; set; }
        public string Parametre { get; set; }
        public string BolumAdi { get; set; }
        public int SiraNo { get; set; }
        public string Dil { get; set; }
        public int FirmaId { get; set; }
    }
}
