/*
 * A log record made of Email, Tablo, Islem and VeriId strings, an optional Tarih timestamp, an Ip
 * string and FirmaId, plus a Firmalar reference. VeriId is stored as text, not as an int.
 */
namespace DalveLix.Models
{
    using System;
    
    public class Loglar
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string Tablo { get; set; }
        public string Islem { get; set; }
        public string VeriId { get; set; }
        public Nullable<System.DateTime> Tarih { get; set; }
        public string Ip { get; set; }
        public Nullable<int> FirmaId { get; set; }
    
        public virtual Firmalar Firmalar { get; set; }
    }
}
