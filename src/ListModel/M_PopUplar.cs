/*
 * Returns the approved pop-up visuals of a company in one language, ordered by SiraNo, as
 * serializable objects. The language row is looked up by FirmaId and DilId. Its Parametre is then
 * compared with the Dil of each V_GorselMateryaller_PopUp row. Each match is copied column for
 * column, including the pop-up schedule fields and LinkKonum. Getir does not read the instance it
 * is called on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    [DataContract]
    public class M_PopUplar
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
        /// Kept as text, unlike the two date fields that follow.
        /// </summary>
        [DataMember]
        public string PopUpSuresi { get; set; }
        [DataMember]
        public Nullable<System.DateTime> PopUpBitisTarih { get; set; }
        [DataMember]
        public Nullable<System.DateTime> PopUpBaslangicTarih { get; set; }
        [DataMember]
        public Nullable<bool> LinkKonum { get; set; }
        [DataMember]
        public Nullable<int> FirmaId { get; set; }


        public List<M_PopUplar> Getir(Filtre veri)
        {
            // Stays empty and is returned when no language matches both ids.
            List<M_PopUplar> model = new List<M_PopUplar>();

            using CMS_PanelContext db = new CMS_PanelContext();

            var Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.FirmaId == veri.FirmaId && x.Id == veri.DilId);

            if (Dil == null)
                return model;

            // A row passes when its Dil and FirmaId match and Onay == true. Durum is not tested,
            // so inactive rows still appear with their Durum value, and a null Onay is dropped.
            // PopUpBaslangicTarih is read from the source's PopUpBaslangıcTarih. Sorting by SiraNo
            // is part of the query that ToList runs, and the Select keeps that order.
            return db.V_GorselMateryaller_PopUp.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true).OrderBy(x => x.SiraNo).ToList().Select(dt => new M_PopUplar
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
                LinkKonum = dt.LinkKonum,
                FirmaId = dt.FirmaId
            }).ToList();
        }

    }
}
