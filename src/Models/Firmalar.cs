/*
 * Holds one Firmalar record: contact text fields, optional TemaId, CssId and FooterId numbers, a
 * Layout string and three flags. It also holds eleven collections, one for each of the other model
 * types that carry a Firmalar reference and a FirmaId. The constructor fills every collection with
 * an empty List, so code can add to or enumerate them on a new instance without a null check.
 */
namespace DalveLix.Models
{
    using System;
    using System.Collections.Generic;
    
    public class Firmalar
    {
        /// <summary>
        /// All eleven collections are allocated up front, but a setter can still replace any of
        /// them later, including with null.
        /// </summary>
        public Firmalar()
        {
            this.Galeris = new List<Galeri>();
            this.GaleriResimlers = new List<GaleriResimler>();
            this.GaleriTurs = new List<GaleriTur>();
            this.GorselMateryallers = new List<GorselMateryaller>();
            this.Loglars = new List<Loglar>();
            this.ResimBoyuts = new List<ResimBoyut>();
            this.Sabitlers = new List<Sabitler>();
            this.Sayfalars = new List<Sayfalar>();
            this.SayfaTurs = new List<SayfaTur>();
            this.UrunKategoris = new List<UrunKategori>();
            this.Urunlers = new List<Urunler>();
        }
    
        public int Id { get; set; }
        public string FirmaAdi { get; set; }
        public string Domain { get; set; }
        public string Adres { get; set; }
        public string EPosta { get; set; }
        public string Telefon { get; set; }
        public string Faks { get; set; }
        public Nullable<int> TemaId { get; set; }
        public Nullable<int> CssId { get; set; }
        public Nullable<int> FooterId { get; set; }
        public string Layout { get; set; }
        /// <summary>
        /// IsHazirSite is nullable, so unlike IsAktif and SSL it has a third, unset state besides
        /// true and false.
        /// </summary>
        public Nullable<bool> IsHazirSite { get; set; }
        public bool IsAktif { get; set; }
        public bool SSL { get; set; }
    
        /// <summary>
        /// The collection properties are virtual, so a subclass may override their getters and
        /// setters.
        /// </summary>
        public virtual ICollection<Galeri> Galeris { get; set; }
        public virtual ICollection<GaleriResimler> GaleriResimlers { get; set; }
        public virtual ICollection<GaleriTur> GaleriTurs { get; set; }
        public virtual ICollection<GorselMateryaller> GorselMateryallers { get; set; }
        public virtual ICollection<Loglar> Loglars { get; set; }
        public virtual ICollection<ResimBoyut> ResimBoyuts { get; set; }
        public virtual ICollection<Sabitler> Sabitlers { get; set; }
        public virtual ICollection<Sayfalar> Sayfalars { get; set; }
        public virtual ICollection<SayfaTur> SayfaTurs { get; set; }
        public virtual ICollection<UrunKategori> UrunKategoris { get; set; }
        public virtual ICollection<Urunler> Urunlers { get; set; }
    }
}
