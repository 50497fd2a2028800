/*
 * Describes a SayfaTur: its name, a long set of nullable bool flags, an ordering number, Onay,
 * Durum and FirmaId. Most of the flags share a name, or a name prefix, with a Sayfalar property;
 * for example Baslik matches Baslik, and Adres matches Adres1 through Adres5. Both ResimBoyut and
 * Sayfalar hold a SayfaTur reference, and the constructor starts the ResimBoyuts and Sayfalars
 * collections empty.
 */
namespace DalveLix.Models
{
    using System;
    using System.Collections.Generic;
    
    public class SayfaTur
    {
        public SayfaTur()
        {
            this.ResimBoyuts = new List<ResimBoyut>();
            this.Sayfalars = new List<Sayfalar>();
        }
    
        public int Id { get; set; }
        public string SayfaTurAdi { get; set; }
        /// <summary>
        /// Each flag is nullable, so it has three states: true, false and null.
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
        /// <summary>
        /// HaberKategori, ResimGaleri, VideoGaleri and DokumanGaleri have no same-named property on
        /// Sayfalar.
        /// </summary>
        public Nullable<bool> HaberKategori { get; set; }
        public Nullable<bool> TelNo { get; set; }
        public Nullable<bool> FaksNo { get; set; }
        /// <summary>
        /// Konu, KonuEPosta and Adres are single flags here, while Sayfalar has five numbered
        /// string fields for each of them.
        /// </summary>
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
        /// SiraNo is a nullable int, so any sort must decide where rows without a number go.
        /// </summary>
        public Nullable<int> SiraNo { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public Nullable<int> FirmaId { get; set; }
    
        public virtual Firmalar Firmalar { get; set; }
        public virtual ICollection<ResimBoyut> ResimBoyuts { get; set; }
        public virtual ICollection<Sayfalar> Sayfalars { get; set; }
    }
}
