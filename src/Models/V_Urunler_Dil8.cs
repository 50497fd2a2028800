/*
 * Carries one product record as auto-properties with no logic and the same property names and
 * types as its V_Urunler_Dil siblings, though some Boyut members are declared in a different
 * order.
 */
namespace DalveLix.Models
{
    using System;
    
    public partial class V_Urunler_Dil8
    {
        /// <summary>
        /// Id is the only property that cannot hold null; every string and every Nullable&lt;&gt;
        /// property here can.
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
        /// <summary>
        /// YeniUrun, Anasayfa, Onay, Durum and LinkKonum are Nullable&lt;bool&gt;, so reading
        /// .Value on an unset flag throws.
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
        /// Resim1Boyut3 is declared before Resim1Boyut2, and Resim4Boyut3 before Resim4Boyut2; code
        /// that reads them by name is unaffected.
        /// </summary>
        public string Resim1Boyut3 { get; set; }
        public string Resim1Boyut2 { get; set; }
        public string Resim2Boyut2 { get; set; }
        public string Resim2Boyut3 { get; set; }
        public string Resim3Boyut2 { get; set; }
        public string Resim3Boyut3 { get; set; }
        public string Resim4Boyut3 { get; set; }
        public string Resim4Boyut2 { get; set; }
        public string Resim5Boyut2 { get; set; }
        public string Resim5Boyut3 { get; set; }
        public Nullable<int> FirmaId { get; set; }
    }
}
