/*
 * Joins an optional UrunId and FilterId under a FirmaId, each with a reference to Urunler, Filter
 * and Firmalar respectively.
 */
namespace DalveLix.Models
{
    using System;
    
    public class UrunlerFilter
    {
        public int Id { get; set; }
        public Nullable<int> FirmaId { get; set; }
        public Nullable<int> UrunId { get; set; }
        public Nullable<int> FilterId { get; set; }
    
        public virtual Filter Filter { get; set; }
        public virtual Firmalar Firmalar { get; set; }
        public virtual Urunler Urunler { get; set; }
    }
}
