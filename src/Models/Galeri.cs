/*
 * Describes one Galeri entry: a required GaleriTurId, optional SayfaId, UrunId and FirmaId, text
 * for its name, files, images and video, an ordering number and two flags. It holds references to
 * GaleriTur, Sayfalar, Urunler and Firmalar, and each of those types keeps a Galeris collection.
 * Its own GaleriResimlers collection starts empty in the constructor.
 */
namespace DalveLix.Models
{
    using System;
    using System.Collections.Generic;
    
    public class Galeri
    {
        public Galeri()
        {
            this.GaleriResimlers = new List<GaleriResimler>();
        }
    
        public int Id { get; set; }
        /// <summary>
        /// GaleriTurId is a plain int, so it can't be null, and a new instance starts at 0 until it
        /// is set.
        /// </summary>
        public int GaleriTurId { get; set; }
        public Nullable<int> SayfaId { get; set; }
        public Nullable<int> UrunId { get; set; }
        public string GaleriAd { get; set; }
        public string KisaIcerik { get; set; }
        public string Dosya { get; set; }
        public string Resim { get; set; }
        public string KucukResim { get; set; }
        public string Video { get; set; }
        public string VideoUrl { get; set; }
        public string VideoResim { get; set; }
        public string VideoEmbed { get; set; }
        public int SiraNo { get; set; }
        /// <summary>
        /// Onay and Durum are nullable bools, so readers must treat null separately from false.
        /// </summary>
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string Dil { get; set; }
        public Nullable<int> FirmaId { get; set; }
    
        public virtual Firmalar Firmalar { get; set; }
        public virtual GaleriTur GaleriTur { get; set; }
        public virtual Sayfalar Sayfalar { get; set; }
        public virtual Urunler Urunler { get; set; }
        public virtual ICollection<GaleriResimler> GaleriResimlers { get; set; }
    }
}
