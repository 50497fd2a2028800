/*
 * Returns the approved parallax visuals of a company in one language, ordered by SiraNo, as
 * serializable objects. Getir finds the language row by FirmaId and DilId. It then matches that
 * row's Parametre against the Dil of each V_GorselMateryaller_Parallax row and copies every column
 * into a new object. The instance that Getir is called on is not read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Web;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    [DataContract]
    public class M_Paralaxlar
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
        /// Filled from the source's PopUpBaslangıcTarih, whose name differs by one letter.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> PopUpBaslangicTarih { get; set; }
        [DataMember]
        public Nullable<System.DateTime> PopUpBitisTarih { get; set; }
        [DataMember]
        public string PopUpSuresi { get; set; }
        [DataMember]
        public Nullable<int> FirmaId { get; set; }


        public List<M_Paralaxlar> Getir(Filtre veri)
        {
            // Returned as it is when the language lookup fails, which gives an empty list rather
            // than null.
            List<M_Paralaxlar> model = new List<M_Paralaxlar>();

            using CMS_PanelContext db = new CMS_PanelContext();

            var Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.FirmaId == veri.FirmaId && x.Id == veri.DilId);

            if (Dil == null)
                return model;

            // Only Onay is tested, so rows whose Durum is false or null still come back, with that
            // Durum copied for the caller; a null Onay is excluded. The filter and ordering are
            // part of the query that ToList runs. The copy into new objects happens after that and
            // keeps the order.
            return db.V_GorselMateryaller_Parallax.Where(x => x.FirmaId == veri.FirmaId && x.Dil == Dil.Parametre && x.Onay == true).OrderBy(x => x.SiraNo).ToList().Select(dt => new M_Paralaxlar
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
                PopUpSuresi = dt.PopUpSuresi,
                PopUpBitisTarih = dt.PopUpBitisTarih,
                PopUpBaslangicTarih = dt.PopUpBaslangıcTarih,
                FirmaId = dt.FirmaId
            }).ToList();
        }

    }
}
