/*
 * Describes one UrunKategori: optional SabitId and KategoriId, title and body text, three image
 * strings, and banner, link and page meta text. It also has flags, an ordering number, a language
 * and a FirmaId. UrunKategori1 and UrunKategori2 make the type refer to itself as a collection and
 * as a single reference. Urunlers lists Urunler rows, whose UrunKategori reference points at this
 * type. The constructor starts both collections empty, and the single references stay null until
 * set.
 */
namespace DalveLix.Models
{
    using System;
    using System.Collections.Generic;
    
    public class UrunKategori
    {
        public UrunKategori()
        {
            this.UrunKategori1 = new List<UrunKategori>();
            this.Urunlers = new List<Urunler>();
        }
    
        public int Id { get; set; }
        public Nullable<int> SabitId { get; set; }
        public Nullable<int> KategoriId { get; set; }
        public string Baslik { get; set; }
        public string KisaIcerik { get; set; }
        public string Icerik { get; set; }
        public string Icerik2 { get; set; }
        public string Resim { get; set; }
        /// <summary>
        /// ResimBoyut2 and ResimBoyut3 sit beside Resim as extra image strings, the same trio that
        /// GaleriResimler carries.
        /// </summary>
        public string ResimBoyut2 { get; set; }
        public string ResimBoyut3 { get; set; }
        public string Banner { get; set; }
        public string Url { get; set; }
        public string Link { get; set; }
        public Nullable<bool> LinkKonum { get; set; }
        public Nullable<bool> AnaSayfa { get; set; }
        public string SayfaBaslik { get; set; }
        public string SayfaAciklama { get; set; }
        public string SayfaAnahtarKelime { get; set; }
        public Nullable<int> SiraNo { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string Dil { get; set; }
        public Nullable<int> FirmaId { get; set; }
    
        public virtual Firmalar Firmalar { get; set; }
        public virtual ICollection<UrunKategori> UrunKategori1 { get; set; }
        public virtual UrunKategori UrunKategori2 { get; set; }
        public virtual ICollection<Urunler> Urunlers { get; set; }
    }
}
