/*
 * Has the same fields as Sabitler except Dil, with no Firmalar reference, while the FirmaId number
 * stays.
 */
namespace DalveLix.Models
{
    using System;
    
    public class V_Sabitler_Diller
    {
        public int Id { get; set; }
        public string Parametre { get; set; }
        public string Deger { get; set; }
        public string Tur { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public Nullable<int> FirmaId { get; set; }
    }
}
