/*
 * Carries one product record as auto-properties only; it has the same property names and types as
 * the other V_Urunler_Dil classes, even though the order of the Resim members differs.
 */
namespace DalveLix.Models
{
    using System;
    
    public partial class V_Urunler_Dil4
    {
        /// <summary>
        /// Id is the only property that cannot be null; it starts at 0 on a new instance.
        /// </summary>
        public int Id { get; set; }
        public Nullable<int> UrunKategoriId { get; set; }
        public string Baslik { get; set; }
        public string KisaIcerik { get; set; }
        public string Icerik { get; set; }
        public string Icerik2 { get; set; }
        /// <summary>
        /// Resim2 is declared lower down, after Resim1Boyut3, and not here; it is still an ordinary
        /// property and is read and written by name like the others.
        /// </summary>
        public string Resim1 { get; set; }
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
        public Nullable<int> SiraNo { get; set; }
        /// <summary>
        /// Onay and Durum are Nullable&lt;bool&gt;, so reading .Value when either is null throws;
        /// use GetValueOrDefault or a comparison with true instead.
        /// </summary>
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string Dil { get; set; }
        public string Resim1Boyut2 { get; set; }
        public string Resim1Boyut3 { get; set; }
        public string Resim2 { get; set; }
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
