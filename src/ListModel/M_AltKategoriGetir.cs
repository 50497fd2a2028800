/*
 * Serializable row shape for db.UrunKategoris entries, plus a Getir method that fills a list of
 * them. Getir first resolves the requested language through V_Sabitler_Diller. It then uses that
 * row's Parametre to select approved, active entries of the same FirmaId whose KategoriId matches
 * the filter. It orders them by SiraNo and copies every column into a new instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity;
using DalveLix.Models;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace DalveLix.ListModel
{
    /// <summary>
    /// Getir holds no state: it reads only its argument and the database and never touches the
    /// instance's own properties, so any instance, even a freshly constructed empty one, can serve
    /// to call it.
    /// </summary>
    [DataContract]
    public class M_AltKategoriGetir
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public Nullable<int> KategoriId { get; set; }
        [DataMember]
        public string Baslik { get; set; }
        [DataMember]
        public string KisaIcerik { get; set; }
        [DataMember]
        public string Icerik { get; set; }
        [DataMember]
        public string Icerik2 { get; set; }
        [DataMember]
        public string Resim { get; set; }
        [DataMember]
        public string ResimBoyut2 { get; set; }
        [DataMember]
        public string ResimBoyut3 { get; set; }
        [DataMember]
        public string Banner { get; set; }
        [DataMember]
        public string Url { get; set; }
        [DataMember]
        public string Link { get; set; }
        [DataMember]
        public Nullable<bool> LinkKonum { get; set; }
        [DataMember]
        public Nullable<bool> AnaSayfa { get; set; }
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

        /// <summary>
        /// Returns an empty list, never null, when no qualifying language row exists; otherwise the
        /// list may still be empty if no entries match.
        /// </summary>
        public List<M_AltKategoriGetir> Getir(Filtre veri)
        {
            List<M_AltKategoriGetir> Veriler = new List<M_AltKategoriGetir>();
            // A new context per call, disposed when the call ends.
            using CMS_PanelContext db = new CMS_PanelContext();

            // Yields null unless a row has this Id and FirmaId with both Onay and Durum true;
            // comparing the nullable flags with true also excludes rows where they are null.
            V_Sabitler_Diller Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.Id == veri.DilId && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true);

            if (Dil != null)
            {           
                // Filtering and ordering run in the database, and ToList materializes the rows
                // before Select, so the object construction happens in memory. Because
                // veri.KategoriId is a plain int, entries with a null KategoriId never match.
                Veriler = db.UrunKategoris.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Durum == true && x.Onay == true && x.KategoriId == veri.KategoriId).OrderBy(x => x.SiraNo).ToList().Select(dt => new M_AltKategoriGetir
                {
                    Id = dt.Id,
                    KategoriId = dt.KategoriId,
                    Baslik = dt.Baslik,
                    KisaIcerik = dt.KisaIcerik,
                    Icerik = dt.Icerik,
                    Icerik2 = dt.Icerik2,
                    Resim = dt.Resim,
                    ResimBoyut2 = dt.ResimBoyut2,
                    ResimBoyut3 = dt.ResimBoyut3,
                    Banner = dt.Banner,
                    Url = dt.Url,
                    Link = dt.Link,
                    LinkKonum = dt.LinkKonum,
                    AnaSayfa = dt.AnaSayfa,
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

            // Either the empty list created at the start or the mapped results.
            return Veriler;
        }

    }
}
