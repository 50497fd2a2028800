/*
 * Describes a page type with a name, an order number and one bool? flag per field name. The flag
 * names match content property names in the V_Sayfalar_Dil classes. There, TelNo, FaksNo, Konu,
 * KonuEPosta, Eposta and Adres appear as five numbered properties each. No method here reads the
 * flags, so whatever they mean is applied by the code that uses this class.
 */
using System;

namespace DalveLix.Models
{
    public class V_SayfaTur_yayinda
    {
        public int Id { get; set; }
        public string SayfaTurAdi { get; set; }
        /// <summary>
        /// Each flag is bool?, so a test such as Baslik == true treats null the same as false,
        /// while a direct cast to bool throws on null.
        /// </summary>
        public Nullable<bool> Baslik { get; set; }
        public Nullable<bool> KisaIcerik { get; set; }
        public Nullable<bool> Icerik { get; set; }
        public Nullable<bool> Resim { get; set; }
        public Nullable<bool> KucukResim { get; set; }
        public Nullable<bool> Banner { get; set; }
        public Nullable<bool> Url { get; set; }
        public Nullable<bool> Link { get; set; }
        public Nullable<bool> Tarih { get; set; }
        public Nullable<bool> HaberKategori { get; set; }
        public Nullable<bool> TelNo { get; set; }
        public Nullable<bool> FaksNo { get; set; }
        public Nullable<bool> Konu { get; set; }
        public Nullable<bool> KonuEPosta { get; set; }
        public Nullable<bool> Eposta { get; set; }
        public Nullable<bool> Adres { get; set; }
        public Nullable<bool> Harita { get; set; }
        public Nullable<bool> Icon { get; set; }
        public Nullable<bool> ResimGaleri { get; set; }
        public Nullable<bool> VideoGaleri { get; set; }
        public Nullable<bool> DokumanGaleri { get; set; }
        /// <summary>
        /// SiraNo is int?; an ascending OrderBy in LINQ to Objects puts null values before every
        /// number, since the default comparer ranks null lowest.
        /// </summary>
        public Nullable<int> SiraNo { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public Nullable<int> FirmaId { get; set; }
    }
}
