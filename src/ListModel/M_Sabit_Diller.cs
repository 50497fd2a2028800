/*
 * Lists the languages set up for a company as serializable objects. Each one carries the Parametre
 * code that the other list models compare with a row's Dil column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Web;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    /// <summary>
    /// The class is both the transferred shape and the holder of Getir, which builds new objects
    /// and ignores the instance it runs on.
    /// </summary>
    [DataContract]
    public class M_Sabit_Diller
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Parametre { get; set; }
        [DataMember]
        public string Deger { get; set; }
        [DataMember]
        public string Tur { get; set; }
        [DataMember]
        public Nullable<bool> Onay { get; set; }
        [DataMember]
        public Nullable<bool> Durum { get; set; }
        [DataMember]
        public Nullable<int> FirmaId { get; set; }



        /// <summary>
        /// Returns every approved and active language of the company, with no language filter and
        /// no ordering, so the order is whatever the database returns.
        /// </summary>
        public List<M_Sabit_Diller> Getir(Filtre veri)
        {
            using CMS_PanelContext db = new CMS_PanelContext();

            // The tests Onay == true and Durum == true exclude both false and null. The filtering
            // runs in the query, and the copy runs after ToList.
            return db.V_Sabitler_Diller.Where(x => x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true).ToList().Select(dt => new M_Sabit_Diller()
            {
                Id = dt.Id,
                Parametre = dt.Parametre,
                Deger = dt.Deger,
                Tur = dt.Tur,
                Onay = dt.Onay,
                Durum = dt.Durum,
                FirmaId = dt.FirmaId
            }).ToList();
        }

    }
}
