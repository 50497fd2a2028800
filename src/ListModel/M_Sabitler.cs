/*
 * Returns a company's approved, active constants for one language, together with the rows whose
 * Dil is "Dil0", which are included for every language.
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
    public class M_Sabitler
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
        public string Dil { get; set; }
        [DataMember]
        public Nullable<int> FirmaId { get; set; }

        public List<M_Sabitler> Getir(Filtre veri)
        {
            using CMS_PanelContext db = new CMS_PanelContext();

            // May be null; the later filter then keeps only the "Dil0" rows instead of failing.
            var Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.FirmaId == veri.FirmaId && x.Id == veri.DilId);

            // The first Where runs in the query and loads every language of the company; the Dil
            // test then runs in memory on that list. Example: rows tagged Dil0, the requested
            // Parametre and a third code give back the first two.
            return db.Sabitler.Where(x => x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true).ToList().Where(x => x.Dil == "Dil0" || (Dil != null && x.Dil == Dil.Parametre)).ToList().Select(dt => new M_Sabitler
            {
                Id = dt.Id,
                Parametre = dt.Parametre,
                Deger = dt.Deger,
                Tur = dt.Tur,
                Onay = dt.Onay,
                Durum = dt.Durum,
                Dil = dt.Dil,
                FirmaId = dt.FirmaId
            }).ToList();
        }

    }
}
