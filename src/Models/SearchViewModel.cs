/*
 * Four integer members, each zero on a new instance until assigned.
 */
namespace DalveLix.Models
{
    public class SearchViewModel
    {
        public int Baslik { get; set; }
        public int Resim { get; set; }
        public int Tur { get; set; }
        public int Link { get; set; }
    }
}
