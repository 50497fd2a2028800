/*
 * Holds one page record as plain settable properties with the same members as V_Sayfalar_Dil1:
 * ids, text and media fields, bool? flags, five numbered contact slots per group, coordinates,
 * ordering, page meta text, Dil and FirmaId. There is no logic or validation, so every property
 * can be null except Id. Being a separate type, it cannot be passed where another Dil class is
 * expected.
 */
using System;

namespace DalveLix.Models
{
    public class V_Sayfalar_Dil2
    {
        /// <summary>
        /// Id is a plain int and defaults to 0 on a new instance, unlike the nullable KategoriId
        /// and SayfaTurId below.
        /// </summary>
        public int Id { get; set; }
        public Nullable<int> KategoriId { get; set; }
        public Nullable<int> SayfaTurId { get; set; }
        public string Baslik { get; set; }
        public string KisaIcerik { get; set; }
        public string Icerik { get; set; }
        public string Resim { get; set; }
        public string KucukResim { get; set; }
        public string Banner { get; set; }
        public string Url { get; set; }
        public string Link { get; set; }
        public Nullable<bool> LinkKonum { get; set; }
        /// <summary>
        /// Anasayfa, LinkKonum, BasinHaber and FirmaHaber are bool?, so a filter like x.Anasayfa ==
        /// true excludes rows holding both false and null.
        /// </summary>
        public Nullable<bool> Anasayfa { get; set; }
        public Nullable<System.DateTime> Tarih { get; set; }
        public Nullable<bool> BasinHaber { get; set; }
        public Nullable<bool> FirmaHaber { get; set; }
        /// <summary>
        /// Numbered slots are separate properties, not a list, so iterating them needs one line per
        /// property, and adding a sixth means a new property in all eight Dil classes to keep them
        /// alike.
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
        /// Coordinates are stored as text; parse them with CultureInfo.InvariantCulture, because a
        /// comma-decimal culture reads "41.5" as 415.
        /// </summary>
        public string Enlem { get; set; }
        public string Boylam { get; set; }
        public string Icon { get; set; }
        public Nullable<int> SiraNo { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string SayfaBaslik { get; set; }
        public string SayfaAciklama { get; set; }
        public string SayfaAnahtarKelime { get; set; }
        public string Dil { get; set; }
        public Nullable<int> FirmaId { get; set; }
    }
}
