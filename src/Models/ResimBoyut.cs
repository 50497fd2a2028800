/*
 * Holds Genislik and Yukseklik strings for an AlanAdi, tied to an optional SayfaTurId with a
 * SayfaTur reference. SayfaTurAdi is kept as its own string next to that reference.
 */
namespace DalveLix.Models
{
    using System;
    
    public class ResimBoyut
    {
        public int Id { get; set; }
        public Nullable<int> SayfaTurId { get; set; }
        public string SayfaTurAdi { get; set; }
        public string AlanAdi { get; set; }
        public string Genislik { get; set; }
        public string Yukseklik { get; set; }
        public Nullable<int> FirmaId { get; set; }
    
        public virtual Firmalar Firmalar { get; set; }
        public virtual SayfaTur SayfaTur { get; set; }
    }
}
