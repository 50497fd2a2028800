/*
 * Joins an optional UrunId and FilterValueId with a FirmaId, carrying references to Urunler,
 * FilterValues and Firmalar. All three keys may be null.
 */
namespace DalveLix.Models
{
    using System;
    
    public class UrunlerFilterValues
    {
        public int Id { get; set; }
        public Nullable<int> FirmaId { get; set; }
        public Nullable<int> FilterValueId { get; set; }
        public Nullable<int> UrunId { get; set; }
    
        public virtual FilterValues FilterValues { get; set; }
        public virtual Firmalar Firmalar { get; set; }
        public virtual Urunler Urunler { get; set; }
    }
}
