/*
 * Holds one product record as settable properties and nothing else, with the same property names
 * and types as its V_Urunler_Dil siblings, so values can be copied between them by name.
 */
namespace DalveLix.Models
{
    using System;
    
    public partial class V_Urunler_Dil2
    {
        public int Id { get; set; }
        /// <summary>
        /// UrunKategoriId is nullable, so a product may have no category link; joins or lookups on
        /// it have to handle null.
        /// </summary>
        public Nullable<int> UrunKategoriId { get; set; }
        public string Baslik { get; set; }
        public string KisaIcerik { get; set; }
        public string Icerik { get; set; }
        public string Icerik2 { get; set; }
        public string Resim1 { get; set; }
        public string Resim2 { get; set; }
        public string Resim3 { get; set; }
        public string Resim4 { get; set; }
        public string Resim5 { get; set; }
        public string Banner { get; set; }
        public string Tablo { get; set; }
        public string Url { get; set; }
        public string Link { get; set; }
        public Nullable<bool> LinkKonum { get; set; }
        public Nullable<bool> Anasayfa { get; set; }
        /// <summary>
        /// YeniUrun, Anasayfa, Onay, Durum and LinkKonum are Nullable&lt;bool&gt; with three
        /// states, so a test such as == true counts null as not set.
        /// </summary>
        public Nullable<bool> YeniUrun { get; set; }
        public string SayfaBaslik { get; set; }
        public string SayfaAciklama { get; set; }
        public string SayfaAnahtarKelime { get; set; }
        public Nullable<int> SiraNo { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string Dil { get; set; }
        /// <summary>
        /// Each Resim property has a Boyut2 and a Boyut3 string of its own, and all of them default
        /// to null until assigned.
        /// </summary>
        public string Resim1Boyut2 { get; set; }
        public string Resim1Boyut3 { get; set; }
        public string Resim2Boyut2 { get; set; }
        public string Resim2Boyut3 { get; set; }
        public string Resim3Boyut2 { get; set; }
        public string Resim3Boyut3 { get; set; }
        public string Resim4Boyut2 { get; set; }
        public string Resim4Boyut3 { get; set; }
        public string Resim5Boyut2 { get; set; }
        public string Resim5Boyut3 { get; set; }
        public Nullable<int> FirmaId { get; set; }
    }
}
