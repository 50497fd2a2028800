/*
 * Serializable row shape for db.GaleriTurs entries, plus Getir. Getir returns every entry of the
 * filter's FirmaId whose Onay is true, copying Id, GaleriTur1, Onay and FirmaId into new
 * instances.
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
    public class M_GaleriTurleri
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string GaleriTur1 { get; set; }
        [DataMember]
        public bool Onay { get; set; }
        [DataMember]
        public Nullable<int> FirmaId { get; set; }

        /// <summary>
        /// No language lookup or ordering is applied, so rows come back in whatever order the
        /// database returns them. A FirmaId with no approved rows yields an empty list, not null.
        /// </summary>
        public List<M_GaleriTurleri> Getir(Filtre veri)
        {
            using CMS_PanelContext db = new CMS_PanelContext();

            return db.GaleriTurs.Where(x => x.FirmaId == veri.FirmaId && x.Onay == true).ToList().Select(dt => new M_GaleriTurleri
            {
                Id = dt.Id,
                GaleriTur1 = dt.GaleriTur1,
                Onay = dt.Onay,
                FirmaId = dt.FirmaId
            }).ToList();
        }
    }
}
