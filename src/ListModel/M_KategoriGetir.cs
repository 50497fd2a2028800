/*
 * Fetches product categories for one company and language whose Id equals the filter's KategoriId,
 * and returns them as serializable M_KategoriGetir objects. The filter's DilId and FirmaId first
 * select an approved, active language row. That row's Parametre must then equal the category's Dil
 * column. Only approved, active categories are returned. Unlike M_Kategoriler, the match is on the
 * row's Id, not on its KategoriId column.
 */
using System.Collections.Generic;
using System.Linq;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    [System.Runtime.Serialization.DataContract]
    public class M_KategoriGetir
    {
        [System.Runtime.Serialization.DataMember]
        public int Id { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int? KategoriId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Baslik { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string KisaIcerik { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Icerik { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Icerik2 { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Resim { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ResimBoyut2 { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ResimBoyut3 { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Banner { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Url { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Link { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool? LinkKonum { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool? AnaSayfa { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string SayfaBaslik { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string SayfaAciklama { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string SayfaAnahtarKelime { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int? SiraNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool? Onay { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool? Durum { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Dil { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int? FirmaId { get; set; }

        /// <summary>
        /// The result is empty when the language row is not found, or when no approved, active
        /// category has that Id in that language. In both cases callers get a list, not null.
        /// </summary>
        public List<M_KategoriGetir> Getir(Filtre veri)
        {
            // Initialized empty, so the path where the language lookup fails returns an empty
            // list.
            List<M_KategoriGetir> Kategoriler = new List<M_KategoriGetir>();
            using CMS_PanelContext db = new CMS_PanelContext();
            // Both Onay and Durum must be true. A language that exists but is unapproved or
            // inactive gives the same empty result as a missing one.
            V_Sabitler_Diller Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.Id == veri.DilId && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true);

            if (Dil != null)
            {

                // Filters and orders in the database, then ToList runs the query before Select
                // copies the fields in memory. KategoriId has no special case: a value of 0 simply
                // looks for a row whose Id is 0.
                Kategoriler = db.UrunKategoris.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Durum == true && x.Onay == true && x.Id == veri.KategoriId).OrderBy(x => x.SiraNo).ToList().Select(dt => new M_KategoriGetir
                {
                    Id = dt.Id,
                    KategoriId = dt.KategoriId,
                    Baslik = dt.Baslik,
                    KisaIcerik = dt.KisaIcerik,
                    Icerik = dt.Icerik,
                    Icerik2 = dt.Icerik2,
                    Resim = dt.Resim,
                    ResimBoyut2 = dt.ResimBoyut2,
                    ResimBoyut3 = dt.ResimBoyut3,
                    Banner = dt.Banner,
                    Url = dt.Url,
                    Link = dt.Link,
                    LinkKonum = dt.LinkKonum,
                    AnaSayfa = dt.AnaSayfa,
                    SayfaBaslik = dt.SayfaBaslik,
                    SayfaAciklama = dt.SayfaAciklama,
                    SayfaAnahtarKelime = dt.SayfaAnahtarKelime,
                    SiraNo = dt.SiraNo,
                    Onay = dt.Onay,
                    Durum = dt.Durum,
                    Dil = dt.Dil,
                    FirmaId = dt.FirmaId
                }).ToList();
            }

            // Returns the same list instance on both paths, filled only when the language was
            // found.
            return Kategoriler;
        }

    }
}
