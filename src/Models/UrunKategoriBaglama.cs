/*
 * Row linking a UrunId to a KategoriId, with its own Id.
 */
namespace DalveLix.Models
{
    public class UrunKategoriBaglama
    {
        public int Id { get; set; }
        public int UrunId { get; set; }
        public int KategoriId { get; set; }
    }
}
