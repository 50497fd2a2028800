/*
 * Lists the approved visual items of one company in one language, reads them from the
 * V_GorselMateryaller_SosyalAglar view and copies them into serialisable M_SosyalAglar objects.
 * Getir first looks up the language row by the filter's DilId and FirmaId. It then uses that row's
 * Parametre text as the language key for a second query, so the two queries run in that order on
 * the same context.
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
    [DataContract]
    public class M_SosyalAglar
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string KisaIcerik { get; set; }
        [DataMember]
        public string Resim { get; set; }
        [DataMember]
        public string Video { get; set; }
        [DataMember]
        public string GorselGenislik { get; set; }
        [DataMember]
        public string GorselYukseklik { get; set; }
        [DataMember]
        public string Link { get; set; }
        [DataMember]
        public string LinkClass { get; set; }
        [DataMember]
        public string Tur { get; set; }
        [DataMember]
        public Nullable<int> SiraNo { get; set; }
        [DataMember]
        public Nullable<bool> Onay { get; set; }
        [DataMember]
        public Nullable<bool> Durum { get; set; }
        [DataMember]
        public string Dil { get; set; }
        [DataMember]
        public string Baslik { get; set; }
        /// <summary>
        /// The date bounds are nullable and copied unchanged; Getir never compares them with the
        /// current time, so an approved row is returned whatever its dates.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> PopUpBaslangicTarih { get; set; }
        [DataMember]
        public Nullable<System.DateTime> PopUpBitisTarih { get; set; }
        [DataMember]
        public string PopUpSuresi { get; set; }
        [DataMember]
        public Nullable<bool> LinkKonum { get; set; }
        [DataMember]
        public Nullable<int> FirmaId { get; set; }


        /// <summary>
        /// Returns an empty list rather than null both when the language row is not found and when
        /// no view rows match.
        /// </summary>
        public List<M_SosyalAglar> Getir(Filtre veri)
        {
            List<M_SosyalAglar> lst = new List<M_SosyalAglar>();
            using CMS_PanelContext db = new CMS_PanelContext();
            // The language row must belong to the same company; if no row matches, the list is empty.
            var Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.FirmaId == veri.FirmaId && x.Id == veri.DilId);

            if (Dil == null)
                return lst;
            // Onay == true drops rows whose Onay is false or null, while Durum is not checked; for
            // example, a row with Onay null is left out, but one with Onay true and Durum false is
            // kept, and the results follow SiraNo order.
            lst = db.V_GorselMateryaller_SosyalAglar.Where(x => x.Dil == Dil.Parametre && x.Onay == true && x.FirmaId == veri.FirmaId).OrderBy(x => x.SiraNo).ToList()

                .Select(dt => new M_SosyalAglar
                {
                    Id = dt.Id,
                    KisaIcerik = dt.KisaIcerik,
                    Resim = dt.Resim,
                    Video = dt.Video,
                    GorselGenislik = dt.GorselGenislik,
                    GorselYukseklik = dt.GorselYukseklik,
                    Link = dt.Link,
                    LinkClass = dt.LinkClass,
                    Tur = dt.Tur,
                    SiraNo = dt.SiraNo,
                    Onay = dt.Onay,
                    Durum = dt.Durum,
                    Dil = dt.Dil,
                    Baslik = dt.Baslik,
                    PopUpBaslangicTarih = dt.PopUpBaslangıcTarih,
                    PopUpBitisTarih = dt.PopUpBitisTarih,
                    PopUpSuresi = dt.PopUpSuresi,
                    LinkKonum = dt.LinkKonum,
                    FirmaId = dt.FirmaId
                }).ToList();
            return lst;
        }



    }
}
