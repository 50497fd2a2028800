/*
 * A flat shape with the same nineteen columns as GorselMateryaller, including LinkKonum, listed in
 * a different order. It has no Firmalar reference and keeps only the FirmaId number.
 */
namespace DalveLix.Models
{
    using System;
    
    public class V_GorselMateryaller_SosyalAglar
    {
        public int Id { get; set; }
        public string KisaIcerik { get; set; }
        public string Resim { get; set; }
        public string Video { get; set; }
        public string GorselGenislik { get; set; }
        public string GorselYukseklik { get; set; }
        public string Link { get; set; }
        public string LinkClass { get; set; }
        public string Tur { get; set; }
        public Nullable<int> SiraNo { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string Dil { get; set; }
        public string Baslik { get; set; }
        /// <summary>
        /// Both pop-up dates are nullable, so a missing start or end has to be handled before
        /// comparing against a time.
        /// </summary>
        public Nullable<System.DateTime> PopUpBaslangıcTarih { get; set; }
        public Nullable<System.DateTime> PopUpBitisTarih { get; set; }
        public string PopUpSuresi { get; set; }
        public Nullable<bool> LinkKonum { get; set; }
        public Nullable<int> FirmaId { get; set; }
    }
}
