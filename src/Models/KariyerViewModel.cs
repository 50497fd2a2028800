/*
 * Four strings, so KariyerIsAktif is text too and carries no bool meaning.
 */
namespace DalveLix.Models
{
    public class KariyerViewModel
    {
        public string KariyerBaslik { get; set; }
        public string KariyerIcerik { get; set; }
        public string KariyerIsAktif { get; set; }
        public string Mail { get; set; }

    }
}
