/*
 * Loads a company's page type rows through CMS_PanelContext and copies each one into a
 * serialisable M_SayfaTurleri, so one class is both the data contract and its own loader. Getir
 * reads every SayfaTurs row whose FirmaId equals the filter's, orders the rows by SiraNo and maps
 * every column one for one. It keeps no state between calls, and the instance it runs on is only a
 * handle whose own properties are never read.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Linq;
using DalveLix.Models;


namespace DalveLix.ListModel
{
    /// <summary>
    /// Only properties marked DataMember take part in data contract serialisation.
    /// </summary>
    [DataContract]
    public class M_SayfaTurleri
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string SayfaTurAdi { get; set; }

        /// <summary>
        /// Each flag is copied as-is from the matching SayfaTurs column, so a null stays null
        /// rather than becoming false, and readers must handle null apart from true and false.
        /// </summary>
        [DataMember]
        public Nullable<bool> Baslik { get; set; }
        [DataMember]
        public Nullable<bool> KisaIcerik { get; set; }
        [DataMember]
        public Nullable<bool> Icerik { get; set; }
        [DataMember]
        public Nullable<bool> Resim { get; set; }
        [DataMember]
        public Nullable<bool> KucukResim { get; set; }
        [DataMember]
        public Nullable<bool> Banner { get; set; }
        [DataMember]
        public Nullable<bool> Url { get; set; }
        [DataMember]
        public Nullable<bool> Link { get; set; }
        [DataMember]
        public Nullable<bool> Tarih { get; set; }
        [DataMember]
        public Nullable<bool> HaberKategori { get; set; }
        [DataMember]
        public Nullable<bool> TelNo { get; set; }
        [DataMember]
        public Nullable<bool> FaksNo { get; set; }
        [DataMember]
        public Nullable<bool> Konu { get; set; }
        [DataMember]
        public Nullable<bool> KonuEPosta { get; set; }
        [DataMember]
        public Nullable<bool> Eposta { get; set; }
        [DataMember]
        public Nullable<bool> Adres { get; set; }
        [DataMember]
        public Nullable<bool> Harita { get; set; }
        [DataMember]
        public Nullable<bool> Icon { get; set; }
        [DataMember]
        public Nullable<bool> ResimGaleri { get; set; }
        [DataMember]
        public Nullable<bool> VideoGaleri { get; set; }
        [DataMember]
        public Nullable<bool> DokumanGaleri { get; set; }
        [DataMember]
        public Nullable<int> SiraNo { get; set; }
        [DataMember]
        public Nullable<bool> Onay { get; set; }
        [DataMember]
        public Nullable<bool> Durum { get; set; }
        [DataMember]
        public Nullable<int> FirmaId { get; set; }

        /// <summary>
        /// Needs an instance to call but reads none of its values; the result is a new list, and
        /// the calling object is left unchanged.
        /// </summary>
        public List<M_SayfaTurleri> Getir(Filtre veri)
        {
            List<M_SayfaTurleri> lst = new List<M_SayfaTurleri>();
            // A new context is created on each call and disposed when it ends.
            using CMS_PanelContext db = new CMS_PanelContext();
            // ToList runs the query at once, so the filter and the SiraNo ordering happen in the
            // query, and the Select that follows works on rows already in memory before the
            // context is disposed.
            var queryTur = db.SayfaTurs.Where(x => x.FirmaId == veri.FirmaId).OrderBy(x => x.SiraNo).ToList();
            if (queryTur != null || queryTur.Count() > 0)
            {
                // When no row has the filter's FirmaId the list is empty, so callers receive an
                // empty list and never null.
                lst = queryTur.Select(dt => new M_SayfaTurleri
                {
                    Id = dt.Id,
                    SayfaTurAdi = dt.SayfaTurAdi,
                    Baslik = dt.Baslik,
                    KisaIcerik = dt.KisaIcerik,
                    Icerik = dt.Icerik,
                    Resim = dt.Resim,
                    KucukResim = dt.KucukResim,
                    Banner = dt.Banner,
                    Url = dt.Url,
                    Link = dt.Link,
                    Tarih = dt.Tarih,
                    HaberKategori = dt.HaberKategori,
                    TelNo = dt.TelNo,
                    FaksNo = dt.FaksNo,
                    Konu = dt.Konu,
                    KonuEPosta = dt.KonuEPosta,
                    Eposta = dt.Eposta,
                    Adres = dt.Adres,
                    Harita = dt.Harita,
                    Icon = dt.Icon,

                    ResimGaleri = dt.ResimGaleri,
                    VideoGaleri = dt.VideoGaleri,
                    DokumanGaleri = dt.DokumanGaleri,
                    SiraNo = dt.SiraNo,
                    Onay = dt.Onay,
                    Durum = dt.Durum,
                    FirmaId = dt.FirmaId
                }).ToList();
            }
            return lst;
        }





    }
}
