/*
 * Carries one product record as plain auto-properties with no logic, declaring the same properties
 * as the other V_Urunler_Dil classes; being partial, further members can be added in another file
 * without changing this one.
 */
namespace DalveLix.Models
{
    using System;
    
    public partial class V_Urunler_Dil1
    {
        /// <summary>
        /// Id is the only property that cannot hold null; a new instance starts at 0 until it is
        /// set or loaded.
        /// </summary>
        public int Id { get; set; }
        public Nullable<int> UrunKategoriId { get; set; }
        public string Baslik { get; set; }
        public string KisaIcerik { get; set; }
        public string Icerik { get; set; }
        public string Icerik2 { get; set; }
        /// <summary>
        /// Resim1 through Resim5 are independent strings, and each has its own Boyut2 and Boyut3
        /// companions further down; setting one does not fill any of the others.
        /// </summary>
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
        /// <summary>
        /// Anasayfa is spelled with a lowercase s here, unlike AnaSayfa in the V_UrunKategori
        /// classes, so code matching the two by name must allow for the difference.
        /// </summary>
        public Nullable<bool> Anasayfa { get; set; }
        public Nullable<bool> YeniUrun { get; set; }
        public string SayfaBaslik { get; set; }
        public string SayfaAciklama { get; set; }
        public string SayfaAnahtarKelime { get; set; }
        public Nullable<int> SiraNo { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string Dil { get; set; }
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
