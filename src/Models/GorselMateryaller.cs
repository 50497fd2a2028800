/*
 * Stores one GorselMateryaller item: title, text, image and video strings, size and pop-up timing
 * values, link settings, a Tur string, ordering, flags, language and FirmaId, with a Firmalar
 * reference.
 */
namespace DalveLix.Models
{
    using System;
    
    public class GorselMateryaller
    {
        public int Id { get; set; }
        public string Baslik { get; set; }
        public string KisaIcerik { get; set; }
        public string Resim { get; set; }
        public string Video { get; set; }
        /// <summary>
        /// Width and height are strings, not numbers, so any numeric use needs parsing first.
        /// </summary>
        public string GorselGenislik { get; set; }
        public string GorselYukseklik { get; set; }
        /// <summary>
        /// Both pop-up dates are nullable. The start property's name contains the dotless ı
        /// character rather than an ASCII i, so every reference must spell it the same way.
        /// </summary>
        public Nullable<System.DateTime> PopUpBaslangıcTarih { get; set; }
        public Nullable<System.DateTime> PopUpBitisTarih { get; set; }
        public string PopUpSuresi { get; set; }
        public string Link { get; set; }
        public Nullable<bool> LinkKonum { get; set; }
        public string LinkClass { get; set; }
        public string Tur { get; set; }
        public Nullable<int> SiraNo { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string Dil { get; set; }
        public Nullable<int> FirmaId { get; set; }
    
        public virtual Firmalar Firmalar { get; set; }
    }
}
