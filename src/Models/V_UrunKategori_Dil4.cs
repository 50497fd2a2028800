/*
 * Stores the fields of one category record as public get/set properties with no validation, so any
 * value, including null strings, is accepted as given.
 */
namespace DalveLix.Models
{
    using System;
    
    public partial class V_UrunKategori_Dil4
    {
        public int Id { get; set; }
        /// <summary>
        /// KategoriId is nullable, so a record may carry no category link at all; code joining on
        /// it has to handle null.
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
