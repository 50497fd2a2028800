/*
 * One image row with three image strings, an optional GaleriId, ordering number, two flags and
 * FirmaId, and references to its Galeri and Firmalar. Both Galeri and Firmalar list rows of this
 * type in a GaleriResimlers collection.
 */
namespace DalveLix.Models
{
    using System;
    
    public class GaleriResimler
    {
        public int Id { get; set; }
        public Nullable<int> GaleriId { get; set; }
        public string Resim { get; set; }
        public string ResimBoyut2 { get; set; }
        public string ResimBoyut3 { get; set; }
        public Nullable<int> SiraNo { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public Nullable<int> FirmaId { get; set; }
    
        public virtual Firmalar Firmalar { get; set; }
        public virtual Galeri Galeri { get; set; }
    }
}
