/*
 * Holds the fields of one product record as plain auto-properties, declaring the same properties
 * as the other V_Urunler_Dil classes, so code written against one can be repeated for the rest by
 * name.
 */
namespace DalveLix.Models
{
    using System;
    
    public partial class V_Urunler_Dil6
    {
        /// <summary>
        /// Id is a plain int and never null; a freshly created object has 0 here until it is set or
        /// loaded.
        /// </summary>
        public int Id { get; set; }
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
        public Nullable<bool> YeniUrun { get; set; }
        public string SayfaBaslik { get; set; }
        public string SayfaAciklama { get; set; }
        public string SayfaAnahtarKelime { get; set; }
        /// <summary>
        /// SiraNo is Nullable&lt;int&gt;, so sorting places unset records together, and adding to
        /// it gives null when it has no value.
        /// </summary>
        public Nullable<int> SiraNo { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string Dil { get; set; }
        /// <summary>
        /// Each Resim property has separate Boyut2 and Boyut3 strings; all of them default to null
        /// and are set independently.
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
