/*
 * Lists the approved, active products of one category for a company in a requested language, as
 * serializable objects ordered by SiraNo. Getir first finds the language row in V_Sabitler_Diller
 * by the filter's DilId and FirmaId. It then matches that row's Parametre against each product's
 * Dil column. The class is both the result type and the holder of the query: Getir reads nothing
 * from the instance it is called on, and it builds a new object for each product row, copying
 * every column one to one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    /// <summary>
    /// Only the members marked DataMember belong to the serialized contract; Getir has no attribute
    /// and is not serialized.
    /// </summary>
    [DataContract]
    public class M_KategoriUrunleriGetir
    {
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
        [DataMember]
        public Nullable<int> SiraNo { get; set; }
        [DataMember]
        public Nullable<bool> Onay { get; set; }
        [DataMember]
        public Nullable<bool> Durum { get; set; }
        [DataMember]
        public string Dil { get; set; }
        [DataMember]
        public Nullable<int> FirmaId { get; set; }


        public List<M_KategoriUrunleriGetir> Getir(Filtre veri)
        {
            // Starts empty so that an unknown language gives an empty list rather than null.
            List<M_KategoriUrunleriGetir> Veriler = new List<M_KategoriUrunleriGetir>();

            using CMS_PanelContext db = new CMS_PanelContext();

            // Both DilId and FirmaId must match, so a language id that belongs to another company
            // is treated as missing.
            var Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.Id == veri.DilId && x.FirmaId == veri.FirmaId);

            if (Dil != null)
            {
                // A product is returned only if its Dil equals the language's Parametre, its
                // FirmaId and UrunKategoriId match the filter, and both Onay and Durum are true; a
                // null Onay or Durum fails the == true test. The filter and the SiraNo ordering
                // are part of the query that ToList runs. The Select copy happens afterward on the
                // loaded rows and keeps that order. Example: rows with SiraNo 3, 1, 2 come back as
                // 1, 2, 3.
                Veriler = db.Urunlers.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true && x.UrunKategoriId == veri.KategoriId).OrderBy(x => x.SiraNo).ToList().Select(dt => new M_KategoriUrunleriGetir()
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
                    Anasayfa=dt.Anasayfa,
                    YeniUrun=dt.YeniUrun,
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

            // The context is disposed when the method returns, but the result holds only the new
            // objects built in the Select and none of the context's own rows, so callers can use
            // it afterward.
            return Veriler;
        }



    }
}
