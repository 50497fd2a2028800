/*
 * Serializable row shape for V_GorselMateryaller_Banner entries, plus a Getir method that lists
 * them for one firm and language. Getir looks up the language row by DilId and FirmaId. It then
 * selects rows whose Dil equals that row's Parametre, with the same FirmaId and Onay true. Results
 * are ordered by SiraNo, and each column is copied into a new instance.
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
    [DataContract]
    public class M_Bannerlar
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
        [DataMember]
        public string PopUpSuresi { get; set; }
        [DataMember]
        public Nullable<System.DateTime> PopUpBitisTarih { get; set; }
        [DataMember]
        public Nullable<System.DateTime> PopUpBaslangıcTarih { get; set; }
        [DataMember]
        public Nullable<bool> LinkKonum { get; set; }
        [DataMember]
        public Nullable<int> FirmaId { get; set; }

        /// <summary>
        /// Reads only its argument and the database; the instance it is called on contributes
        /// nothing.
        /// </summary>
        public List<M_Bannerlar> Getir(Filtre veri)
        {
            List<M_Bannerlar> Veriler = new List<M_Bannerlar>();
            using CMS_PanelContext db = new CMS_PanelContext();

            // Unlike the lookup in M_AltKategoriGetir, this one does not test the language row's
            // Onay or Durum, so a language row with either flag false still passes.
            V_Sabitler_Diller Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.FirmaId == veri.FirmaId && x.Id == veri.DilId);

            // No matching language row means an empty list, not null.
            if (Dil == null)
                return Veriler;
            
            // Only Onay is filtered here. Durum is copied into each result, but rows whose Durum
            // is false or null are still returned, while rows with a null Onay are dropped. ToList
            // runs the query before Select builds the objects in memory.
            return db.V_GorselMateryaller_Banner.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true).OrderBy(x => x.SiraNo).ToList().Select(dt => new M_Bannerlar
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
                PopUpBaslangıcTarih = dt.PopUpBaslangıcTarih,
                LinkKonum = dt.LinkKonum,
                FirmaId = dt.FirmaId
            }).ToList();
        }
    }
}
