/*
 * Reads approved, active galleries for one company and language from CMS_PanelContext and returns
 * them as serializable M_Galeri copies. Getir first resolves the filter's DilId to a language row,
 * and that row's Parametre is compared with each gallery's Dil column. The type, product and page
 * filters then run in that order. Each later filter either narrows the list built so far or, when
 * that list is empty, queries the database again. Every query is turned into a list before the
 * context is disposed at the end of the method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    [System.Runtime.Serialization.DataContract]
    public class M_Galeri
    {
        [System.Runtime.Serialization.DataMember]
        public int Id { get; set; }       
        [System.Runtime.Serialization.DataMember]
        public int GaleriTurId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int? SayfaId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int? UrunId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string GaleriAd { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string KisaIcerik { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Dosya { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Resim { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string KucukResim { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Video { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string VideoUrl { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string VideoResim { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string VideoEmbed { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int SiraNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool? Onay { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool? Durum { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Dil { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int? FirmaId { get; set; }



        /// <summary>
        /// Never returns null: a missing language row gives an empty list. Every branch orders its
        /// rows by SiraNo.
        /// </summary>
        public List<M_Galeri> Getir(Filtre veri)
        {
            List<M_Galeri> GaleriListesi = new List<M_Galeri>();
            using CMS_PanelContext db = new CMS_PanelContext();


            // Starts empty, so a filter that no branch handles returns nothing. For example,
            // UrunId -1 with SayfaId 0 and GaleriTurId 0 skips every branch below, including the
            // final one, and yields an empty list.
            List<Galeri> Galeri = new List<Galeri>();
            // The language row must exist, approved and active, for this company; else the list is
            // empty.
            V_Sabitler_Diller Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.FirmaId == veri.FirmaId && x.Id == veri.DilId && x.Onay == true && x.Durum == true);

            if (Dil == null)
                return GaleriListesi;

            // Only a positive type id queries by type; a type id of zero or below skips this step.
            if (veri.GaleriTurId > 0)
            {
                Galeri = db.Galeris.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true && x.GaleriTurId == veri.GaleriTurId).OrderBy(x => x.SiraNo).ToList();
            }

            if (veri.UrunId > 0)
            {
                // Narrowing the list in memory keeps the type condition. When the type query found
                // nothing, the else branch queries by product alone. So GaleriTurId 3 with no rows
                // and UrunId 5 returns every gallery of product 5, whatever its type.
                if (Galeri != null && Galeri.Count() > 0)
                {
                    Galeri = Galeri.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true && x.UrunId == veri.UrunId).OrderBy(x => x.SiraNo).ToList();
                }
                else
                {
                    Galeri = db.Galeris.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true && x.UrunId == veri.UrunId).OrderBy(x => x.SiraNo).ToList();
                }
                
            }

            if (veri.SayfaId > 0)
            {
                // Follows the same rule as the product step. With GaleriTurId 3 and SayfaId 8, a
                // non-empty type list is cut down to page 8. If the earlier steps left the list
                // empty, it is replaced by all galleries of page 8.
                if (Galeri != null && Galeri.Count() > 0)
                {
                    Galeri = Galeri.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true && x.SayfaId == veri.SayfaId).OrderBy(x => x.SiraNo).ToList();
                }
                else
                {
                    Galeri = db.Galeris.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true && x.SayfaId == veri.SayfaId).OrderBy(x => x.SiraNo).ToList();
                }
                
            }

            // With neither type, page nor product set, every gallery for the company and language.
            if (veri.SayfaId == 0 && veri.UrunId == 0 && veri.GaleriTurId <= 0)
            {
                Galeri = db.Galeris.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true).OrderBy(x => x.SiraNo).ToList();
            }


            // Runs on the in-memory list after the queries and copies each column one to one into
            // the contract type.
            return Galeri.Select(dt => new M_Galeri
            {
                Id = dt.Id,
                GaleriTurId = dt.GaleriTurId,
                SayfaId = dt.SayfaId,
                UrunId = dt.UrunId,
                GaleriAd = dt.GaleriAd,
                KisaIcerik = dt.KisaIcerik,
                Dosya = dt.Dosya,
                Resim = dt.Resim,
                KucukResim = dt.KucukResim,
                Video = dt.Video,
                VideoUrl = dt.VideoUrl,
                VideoResim = dt.VideoResim,
                VideoEmbed = dt.VideoEmbed,
                SiraNo = dt.SiraNo,
                Onay = dt.Onay,
                Durum = dt.Durum,
                Dil = dt.Dil,
                FirmaId = dt.FirmaId
            }).ToList();
        }

    }
}
