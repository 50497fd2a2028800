/*
 * Holds one Urunler record with optional UrunKategoriId and SabitId and text fields. It has five
 * image slots with three strings each, plus banner, Tablo, link and page meta text. It also
 * carries flags including YeniUrun, an ordering number, a language and FirmaId. It references
 * Firmalar and UrunKategori, and its Galeris collection, empty after construction, is the other
 * side of Galeri.Urunler.
 */
namespace DalveLix.Models
{
    using System;
    using System.Collections.Generic;
    
    public class Urunler
    {
        public Urunler()
        {
            this.Galeris = new List<Galeri>();
        }
    
        public int Id { get; set; }
        public Nullable<int> UrunKategoriId { get; set; }
        public Nullable<int> SabitId { get; set; }
        public string Baslik { get; set; }
        public string KisaIcerik { get; set; }
        public string Icerik { get; set; }
        public string Icerik2 { get; set; }
        /// <summary>
        /// Each of Resim1 to Resim5 has Boyut2 and Boyut3 companions, so there are fifteen image
        /// strings in all, and a sixth image would need three new properties.
        /// </summary>
        public string Resim1 { get; set; }
        public string Resim1Boyut2 { get; set; }
        public string Resim1Boyut3 { get; set; }
        public string Resim2 { get; set; }
        public string Resim2Boyut2 { get; set; }
        public string Resim2Boyut3 { get; set; }
        public string Resim3 { get; set; }
        public string Resim3Boyut2 { get; set; }
        public string Resim3Boyut3 { get; set; }
        public string Resim4 { get; set; }
        public string Resim4Boyut2 { get; set; }
        public string Resim4Boyut3 { get; set; }
        public string Resim5 { get; set; }
        public string Resim5Boyut2 { get; set; }
        public string Resim5Boyut3 { get; set; }
        public string Banner { get; set; }
        public string Tablo { get; set; }
        public string Url { get; set; }
        public string Link { get; set; }
        public Nullable<bool> LinkKonum { get; set; }
        public Nullable<bool> Anasayfa { get; set; }
        public Nullable<bool> YeniUrun { get; set; }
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
        /// UrunKategori is a single reference here, while UrunKategori.Urunlers is the collection
        /// on the other side.
        /// </summary>
        public virtual UrunKategori UrunKategori { get; set; }
    }
}
