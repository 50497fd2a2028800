/*
 * Links a UrunKategori to a Filter for a Firmalar; each key is nullable, so a row may lack any
 * link.
 */
namespace DalveLix.Models
{
    public class KategoriFilter
    {
        public int Id { get; set; }
        public int? UrunKategoriId { get; set; }
        public int? FirmaId { get; set; }
        public int? FilterId { get; set; }

        public virtual Filter Filter { get; set; }
        public virtual Firmalar Firmalar { get; set; }
        public virtual UrunKategori UrunKategori { get; set; }
    }
}
