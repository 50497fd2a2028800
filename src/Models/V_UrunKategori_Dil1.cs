/*
 * Carries one record of category content as plain auto-properties with no logic, declaring the
 * same properties as the other V_UrunKategori_Dil classes; being partial, it can gain members from
 * another file.
 */
namespace DalveLix.Models
{
    using System;
    
    public partial class V_UrunKategori_Dil1
    {
        public int Id { get; set; }
        /// <summary>
        /// KategoriId, SiraNo and FirmaId are nullable, so a missing value arrives as null rather
        /// than 0 and must be checked before use.
        /// </summary>
        public Nullable<int> KategoriId { get; set; }
        public string Baslik { get; set; }
        public string KisaIcerik { get; set; }
        public string Icerik { get; set; }
        public string Icerik2 { get; set; }
        public string Resim { get; set; }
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
        public string ResimBoyut2 { get; set; }
        public string ResimBoyut3 { get; set; }
        public Nullable<int> FirmaId { get; set; }
    }
}
