/*
 * Lists approved, active gallery images of one company, optionally narrowed to a single gallery.
 * The rows are ordered by SiraNo and copied into serializable M_GaleriResimleri objects. Unlike
 * the gallery and category readers, it applies no language filter and so needs no DilId.
 */
using System.Collections.Generic;
using System.Linq;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    [System.Runtime.Serialization.DataContract]
    public  class M_GaleriResimleri
    {
        [System.Runtime.Serialization.DataMember]
        public int Id { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int? GaleriId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Resim { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ResimBoyut2 { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ResimBoyut3 { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int? SiraNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool? Onay { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool? Durum { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int? FirmaId { get; set; }
       

        /// <summary>
        /// A GaleriId of zero or below returns the images of every gallery of the company, not an
        /// empty list. In both branches Onay and Durum must be true.
        /// </summary>
        public List<M_GaleriResimleri> Getir(Filtre veri)
        {
            using CMS_PanelContext db = new CMS_PanelContext();


            List<GaleriResimler> GaleriResim = new List<GaleriResimler>();

            if (veri.GaleriId > 0)
            {
                // ToList runs the query while the context from the using declaration is still
                // open. The Select below then works only on memory.
                GaleriResim = db.GaleriResimlers.Where(x => x.FirmaId == veri.FirmaId && x.GaleriId == veri.GaleriId && x.Onay == true && x.Durum == true).OrderBy(x => x.SiraNo).ToList();
            }else
            {
                GaleriResim = db.GaleriResimlers.Where(x => x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true).OrderBy(x => x.SiraNo).ToList();
            }




            // Copies each column one to one into the contract type. Select keeps the SiraNo order
            // from the query.
            return GaleriResim.Select(dt => new M_GaleriResimleri
            {
                Id = dt.Id,
                GaleriId = dt.GaleriId,
                Resim = dt.Resim,
                ResimBoyut2 = dt.ResimBoyut2,
                ResimBoyut3 = dt.ResimBoyut3,
                SiraNo = dt.SiraNo,
                Onay = dt.Onay,
                Durum = dt.Durum,             
                FirmaId = dt.FirmaId
            }).ToList();
        }

    }
}
