/*
 * Product DTO serialized through DataContract, with three loaders that read the Urunler table
 * through CMS_PanelContext. Each loader first finds the language row in V_Sabitler_Diller by
 * veri.DilId and veri.FirmaId, then compares Urunler.Dil with that row's Parametre. If no language
 * row exists, it returns an empty list or a blank object. Every query keeps only rows of the firm
 * with Onay and Durum both true. Entities are loaded with ToList and then copied field by field
 * into new M_Urunler objects, so a new column must be added to the property list and to all three
 * copy blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Web;

namespace DalveLix.ListModel
{
    /// <summary>
    /// Carries every column of an Urunler row; instances created by the loaders hold no link to the
    /// database context, which is disposed when each loader returns.
    /// </summary>
    [DataContract]
    public class M_Urunler
    {

        /// <summary>
        /// Stays 0 in the object UrunSec returns when no language or product matched, which is how
        /// a caller can tell the result is empty.
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public Nullable<int> UrunKategoriId { get; set; }
        [DataMember]
        public string Baslik { get; set; }
        [DataMember]
        public string KisaIcerik { get; set; }
        [DataMember]
        public string Icerik { get; set; }
        [DataMember]
        public string Icerik2 { get; set; }
        [DataMember]
        public string Resim1 { get; set; }
        [DataMember]
        public string Resim1Boyut2 { get; set; }
        [DataMember]
        public string Resim1Boyut3 { get; set; }
        [DataMember]
        public string Resim2 { get; set; }
        [DataMember]
        public string Resim2Boyut2 { get; set; }
        [DataMember]
        public string Resim2Boyut3 { get; set; }
        [DataMember]
        public string Resim3 { get; set; }
        [DataMember]
        public string Resim3Boyut2 { get; set; }
        [DataMember]
        public string Resim3Boyut3 { get; set; }
        [DataMember]
        public string Resim4 { get; set; }
        [DataMember]
        public string Resim4Boyut2 { get; set; }
        [DataMember]
        public string Resim4Boyut3 { get; set; }
        [DataMember]
        public string Resim5 { get; set; }
        [DataMember]
        public string Resim5Boyut2 { get; set; }
        [DataMember]
        public string Resim5Boyut3 { get; set; }
        [DataMember]
        public string Banner { get; set; }
        [DataMember]
        public string Tablo { get; set; }
        [DataMember]
        public string Url { get; set; }
        [DataMember]
        public string Link { get; set; }
        [DataMember]
        public Nullable<bool> LinkKonum { get; set; }
        [DataMember]
        public Nullable<bool> Anasayfa { get; set; }
        [DataMember]
        public Nullable<bool> YeniUrun { get; set; }
        [DataMember]
        public string SayfaBaslik { get; set; }
        [DataMember]
        public string SayfaAciklama { get; set; }
        [DataMember]
        public string SayfaAnahtarKelime { get; set; }
        /// <summary>
        /// Ascending sort key for Getir and UrunlerAra.
        /// </summary>
        [DataMember]
        public Nullable<int> SiraNo { get; set; }
        [DataMember]
        public Nullable<bool> Onay { get; set; }
        [DataMember]
        public Nullable<bool> Durum { get; set; }
        /// <summary>
        /// Holds the language code stored on the product row, the same value as the Parametre of
        /// the language row used to find it.
        /// </summary>
        [DataMember]
        public string Dil { get; set; }
        [DataMember]
        public Nullable<int> FirmaId { get; set; }

        /// <summary>
        /// Lists the approved, active products of one firm and language, ordered by SiraNo. A
        /// veri.KategoriId of zero or less means every category; a positive value keeps only
        /// products whose UrunKategoriId equals it.
        /// </summary>
        public List<M_Urunler> Getir(Filtre veri)
        {
            List<M_Urunler> result = new List<M_Urunler>();
            using Models.CMS_PanelContext db = new Models.CMS_PanelContext();
            // Both Id and FirmaId must match, so a language id that belongs to another firm yields
            // null and the method returns an empty list.
            Models.V_Sabitler_Diller Dil= db.V_Sabitler_Diller.Where(x => x.Id == veri.DilId && x.FirmaId==veri.FirmaId).FirstOrDefault();
            if(Dil!=null)
            {
                // Both branches apply the same filters and ordering and differ only in the
                // category test, so a change to one filter must be made in both. For example,
                // KategoriId 5 keeps products with UrunKategoriId 5, and a product with a null
                // UrunKategoriId appears only when KategoriId is 0 or less.
                var data = veri.KategoriId <= 0 ? db.Urunlers.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true).OrderBy(x => x.SiraNo).ToList() : db.Urunlers.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true && x.UrunKategoriId == veri.KategoriId && x.Durum == true).OrderBy(x => x.SiraNo).ToList();
                // The mapping runs in memory on the already loaded entities and produces objects
                // with no tie to the context that is disposed when the method ends.
                result = data.Select(dt => new M_Urunler
                {
                    Id = dt.Id,
                    UrunKategoriId = dt.UrunKategoriId,
                    Baslik = dt.Baslik,
                    KisaIcerik = dt.KisaIcerik,
                    Icerik = dt.Icerik,
                    Icerik2 = dt.Icerik2,
                    Resim1 = dt.Resim1,
                    Resim1Boyut2 = dt.Resim1Boyut2,
                    Resim1Boyut3 = dt.Resim1Boyut3,
                    Resim2 = dt.Resim2,
                    Resim2Boyut2 = dt.Resim2Boyut2,
                    Resim2Boyut3 = dt.Resim2Boyut3,
                    Resim3 = dt.Resim3,
                    Resim3Boyut2 = dt.Resim3Boyut2,
                    Resim3Boyut3 = dt.Resim3Boyut3,
                    Resim4 = dt.Resim4,
                    Resim4Boyut2 = dt.Resim4Boyut2,
                    Resim4Boyut3 = dt.Resim4Boyut3,
                    Resim5 = dt.Resim5,
                    Resim5Boyut2 = dt.Resim5Boyut2,
                    Resim5Boyut3 = dt.Resim5Boyut3,
                    Banner = dt.Banner,
                    Tablo = dt.Tablo,
                    Url = dt.Url,
                    Link = dt.Link,
                    LinkKonum = dt.LinkKonum,
                    Anasayfa = dt.Anasayfa,
                    YeniUrun = dt.YeniUrun,
                    SayfaBaslik = dt.SayfaBaslik,
                    SayfaAciklama = dt.SayfaAciklama,
                    SayfaAnahtarKelime = dt.SayfaAnahtarKelime,
                    SiraNo = dt.SiraNo,
                    Onay = dt.Onay,
                    Durum = dt.Durum,
                    Dil = dt.Dil,
                    FirmaId = dt.FirmaId
                }).ToList();
            }
            return result;
        }

        /// <summary>
        /// Returns one product: the one with Id veri.UrunId when that is positive, otherwise the
        /// first active, approved product of the firm and language. It always returns an object,
        /// never null; when nothing matches, the object is a fresh M_Urunler with Id 0 and every
        /// other field null.
        /// </summary>
        public M_Urunler UrunSec(Filtre veri)
        {
            M_Urunler result = new M_Urunler();
            using Models.CMS_PanelContext db = new Models.CMS_PanelContext();
            Models.V_Sabitler_Diller Dil = db.V_Sabitler_Diller.Where(x => x.Id == veri.DilId && x.FirmaId==veri.FirmaId).FirstOrDefault();
            if(Dil!=null)
            {
                // The fallback branch has no OrderBy, so the database decides which product comes
                // first.
                Models.Urunler data = (veri.UrunId > 0) ? db.Urunlers.Where(x => x.FirmaId == veri.FirmaId && x.Dil == Dil.Parametre && x.Id == veri.UrunId && x.Durum == true && x.Onay == true).FirstOrDefault() : db.Urunlers.Where(x => x.FirmaId == veri.FirmaId && x.Dil == Dil.Parametre && x.Durum == true && x.Onay == true).FirstOrDefault();
                if (data != null)
                {
                    // Fields are copied one by one; a field left out here stays null in the result
                    // even though Getir fills it.
                    result.Id = data.Id;
                    result.UrunKategoriId = data.UrunKategoriId;
                    result.Baslik = data.Baslik;
                    result.KisaIcerik = data.KisaIcerik;
                    result.Icerik = data.Icerik;
                    result.Icerik2 = data.Icerik2;
                    result.Resim1 = data.Resim1; result.Resim1Boyut2 = data.Resim1Boyut2; result.Resim1Boyut3 = data.Resim1Boyut3;
                    result.Resim2 = data.Resim2; result.Resim2Boyut2 = data.Resim2Boyut2; result.Resim2Boyut3 = data.Resim2Boyut3;
                    result.Resim3 = data.Resim3; result.Resim3Boyut2 = data.Resim3Boyut2; result.Resim3Boyut3 = data.Resim3Boyut3;
                    result.Resim4 = data.Resim4; result.Resim4Boyut2 = data.Resim4Boyut2; result.Resim4Boyut3 = data.Resim4Boyut3;
                    result.Resim5 = data.Resim5; result.Resim5Boyut2 = data.Resim5Boyut2; result.Resim5Boyut3 = data.Resim5Boyut3;
                    result.Banner = data.Banner;
                    result.Tablo = data.Tablo;
                    result.Url = data.Url;
                    result.Link = data.Link;
                    result.LinkKonum = data.LinkKonum;
                    result.Anasayfa = data.Anasayfa;
                    result.YeniUrun = data.YeniUrun;
                    result.SayfaBaslik = data.SayfaBaslik;
                    result.SayfaAciklama = data.SayfaAciklama;
                    result.SayfaAnahtarKelime = data.SayfaAnahtarKelime;
                    result.SiraNo = data.SiraNo;
                    result.Onay = data.Onay;
                    result.Durum = data.Durum;
                    result.Dil = data.Dil;
                    result.FirmaId = data.FirmaId;
                }
            }
            return result;
        }

        /// <summary>
        /// Works like Getir but filters by title text instead of category. A null or empty
        /// veri.AranacakKelime returns every active, approved product of the firm and language,
        /// ordered by SiraNo.
        /// </summary>
        public List<M_Urunler> UrunlerAra(Filtre veri)
        {
            List<M_Urunler> result = new List<M_Urunler>();
            using Models.CMS_PanelContext db = new Models.CMS_PanelContext();
            Models.V_Sabitler_Diller Dil = db.V_Sabitler_Diller.Where(x => x.Id == veri.DilId && x.FirmaId == veri.FirmaId).FirstOrDefault();
            if (Dil != null)
            {
                // Both sides are lowered before Contains, which makes the match case-insensitive:
                // a search for "Kalem" finds "kalem seti". A word made only of spaces is not
                // treated as empty and is searched as given.
                var data = veri.AranacakKelime == null || veri.AranacakKelime == "" ? db.Urunlers.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true).OrderBy(x => x.SiraNo).ToList() : db.Urunlers.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true && x.Baslik.ToLower().Contains(veri.AranacakKelime.ToLower())).OrderBy(x => x.SiraNo).ToList();
                // This is the same field-for-field copy as in Getir, so the two blocks must stay
                // in step when a column is added.
                result = data.Select(dt => new M_Urunler
                {
                    Id = dt.Id,
                    UrunKategoriId = dt.UrunKategoriId,
                    Baslik = dt.Baslik,
                    KisaIcerik = dt.KisaIcerik,
                    Icerik = dt.Icerik,
                    Icerik2 = dt.Icerik2,
                    Resim1 = dt.Resim1,
                    Resim1Boyut2 = dt.Resim1Boyut2,
                    Resim1Boyut3 = dt.Resim1Boyut3,
                    Resim2 = dt.Resim2,
                    Resim2Boyut2 = dt.Resim2Boyut2,
                    Resim2Boyut3 = dt.Resim2Boyut3,
                    Resim3 = dt.Resim3,
                    Resim3Boyut2 = dt.Resim3Boyut2,
                    Resim3Boyut3 = dt.Resim3Boyut3,
                    Resim4 = dt.Resim4,
                    Resim4Boyut2 = dt.Resim4Boyut2,
                    Resim4Boyut3 = dt.Resim4Boyut3,
                    Resim5 = dt.Resim5,
                    Resim5Boyut2 = dt.Resim5Boyut2,
                    Resim5Boyut3 = dt.Resim5Boyut3,
                    Banner = dt.Banner,
                    Tablo = dt.Tablo,
                    Url = dt.Url,
                    Link = dt.Link,
                    LinkKonum = dt.LinkKonum,
                    Anasayfa = dt.Anasayfa,
                    YeniUrun = dt.YeniUrun,
                    SayfaBaslik = dt.SayfaBaslik,
                    SayfaAciklama = dt.SayfaAciklama,
                    SayfaAnahtarKelime = dt.SayfaAnahtarKelime,
                    SiraNo = dt.SiraNo,
                    Onay = dt.Onay,
                    Durum = dt.Durum,
                    Dil = dt.Dil,
                    FirmaId = dt.FirmaId
                }).ToList();
            }
            // The list is empty when the language row was not found or when no product matched.
            return result;
        }
    }
}
