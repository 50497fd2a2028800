/*
 * Holds one Sayfalar record. It has optional KategoriId, SayfaTurId and SabitId keys, text and
 * image fields, and flags. It also has five numbered slots each for phones, faxes, subjects,
 * subject e-mails, e-mails and addresses, along with map coordinates, page meta text, ordering,
 * language and FirmaId. The type refers to itself through one single Sayfalar reference and one
 * collection of Sayfalar. It also links to Firmalar and SayfaTur and lists its Galeri rows.
 */
namespace DalveLix.Models
{
    using System;
    using System.Collections.Generic;
    
    public class Sayfalar
    {
        public Sayfalar()
        {
            this.Galeris = new List<Galeri>();
            // Sayfalar1 starts empty like Galeris, while the single Sayfalar2 reference stays null
            // until it is set.
            this.Sayfalar1 = new List<Sayfalar>();
        }
    
        public int Id { get; set; }
        public Nullable<int> KategoriId { get; set; }
        public Nullable<int> SayfaTurId { get; set; }
        public Nullable<int> SabitId { get; set; }
        public string Baslik { get; set; }
        public string KisaIcerik { get; set; }
        public string Icerik { get; set; }
        public string Icerik2 { get; set; }
        public string Resim { get; set; }
        public string KucukResim { get; set; }
        public string Banner { get; set; }
        public string Url { get; set; }
        public string Link { get; set; }
        public Nullable<bool> LinkKonum { get; set; }
        public Nullable<bool> Anasayfa { get; set; }
        /// <summary>
        /// Tarih is nullable, so a page may have no date at all.
        /// </summary>
        public Nullable<System.DateTime> Tarih { get; set; }
        public Nullable<bool> BasinHaber { get; set; }
        public Nullable<bool> FirmaHaber { get; set; }
        /// <summary>
        /// Phones start at TelNo with no suffix and continue with TelNo2 to TelNo5. FaksNo and
        /// Eposta follow the same pattern, while Konu, KonuEPosta and Adres are numbered from 1 to
        /// 5.
        /// </summary>
        public string TelNo { get; set; }
        public string TelNo2 { get; set; }
        public string TelNo3 { get; set; }
        public string TelNo4 { get; set; }
        public string TelNo5 { get; set; }
        public string FaksNo { get; set; }
        public string FaksNo2 { get; set; }
        public string FaksNo3 { get; set; }
        public string FaksNo4 { get; set; }
        public string FaksNo5 { get; set; }
        public string Konu1 { get; set; }
        public string Konu2 { get; set; }
        public string Konu3 { get; set; }
        public string Konu4 { get; set; }
        public string Konu5 { get; set; }
        public string KonuEPosta1 { get; set; }
        public string KonuEPosta2 { get; set; }
        public string KonuEPosta3 { get; set; }
        public string KonuEPosta4 { get; set; }
        public string KonuEPosta5 { get; set; }
        public string Eposta { get; set; }
        public string Eposta2 { get; set; }
        public string Eposta3 { get; set; }
        public string Eposta4 { get; set; }
        public string Eposta5 { get; set; }
        public string Adres1 { get; set; }
        public string Adres2 { get; set; }
        public string Adres3 { get; set; }
        public string Adres4 { get; set; }
        public string Adres5 { get; set; }
        public string Harita { get; set; }
        /// <summary>
        /// Enlem and Boylam are strings, so coordinates need parsing before numeric use. A comma or
        /// a dot as the decimal separator can parse differently depending on the culture.
        /// </summary>
        public string Enlem { get; set; }
        public string Boylam { get; set; }
        public string Icon { get; set; }
        public string SayfaBaslik { get; set; }
        public string SayfaAciklama { get; set; }
        public string SayfaAnahtarKelime { get; set; }
        public Nullable<int> SiraNo { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string Dil { get; set; }
        public Nullable<int> FirmaId { get; set; }
    
        public virtual Firmalar Firmalar { get; set; }
        public virtual ICollection<Galeri> Galeris { get; set; }
        /// <summary>
        /// Sayfalar1 and Sayfalar2 are the two sides of the self-reference, and the property names
        /// alone do not show which side is the parent.
        /// </summary>
        public virtual ICollection<Sayfalar> Sayfalar1 { get; set; }
        public virtual Sayfalar Sayfalar2 { get; set; }
        public virtual SayfaTur SayfaTur { get; set; }
    }
}
