/*
 * Links a UrunKategori to one FilterValues entry for a Firmalar, like KategoriFilter but per
 * value; every key is nullable.
 */
namespace DalveLix.Models
{
    public class KategoriFilterValue
    {
        public int Id { get; set; }
        public int? FirmaId { get; set; }
        public int? FilterValueId { get; set; }
        public int? UrunKategoriId { get; set; }

        public virtual FilterValues FilterValues { get; set; }
        public virtual Firmalar Firmalar { get; set; }
        public virtual UrunKategori UrunKategori { get; set; }
    }
}
