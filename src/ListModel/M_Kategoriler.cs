/*
 * Lists product categories for one company and language as serializable M_Kategoriler objects,
 * ordered by SiraNo. The filter's DilId is first resolved to an approved, active language row.
 * That row's Parametre is matched against each category's Dil column, and with no such row the
 * result is empty. A positive KategoriId keeps only rows with that value in their KategoriId
 * column. Zero or below returns every approved, active category of the company in that language.
 */
using System.Collections.Generic;
using System.Linq;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    [System.Runtime.Serialization.DataContract]
    public class M_Kategoriler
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
        /// Example: KategoriId 7 returns the rows whose KategoriId column is 7. KategoriId 0 or -1
        /// returns all categories of the company in the resolved language.
        /// </summary>
        public List<M_Kategoriler> Getir(Filtre veri)
        {
            // The empty default is what callers receive when the language lookup fails.
            List<M_Kategoriler> Kategoriler = new List<M_Kategoriler>();
            using CMS_PanelContext db = new CMS_PanelContext();
            // Uses the same lookup as M_KategoriGetir: the Id, FirmaId, Onay and Durum conditions
            // must all hold.
            V_Sabitler_Diller Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.Id == veri.DilId && x.FirmaId == veri.FirmaId && x.Onay == true && x.Durum == true);

            if (Dil != null) 
            {
                // Holds the entity rows after the query has run, so the mapping below never
                // touches the context.
                List<UrunKategori> UrunKategoriListesi;
                // Only positive values filter. A negative value counts as unset here, whereas in
                // M_Galeri a negative page or product id leads to an empty list.
                if (veri.KategoriId > 0)
                {
                    UrunKategoriListesi = db.UrunKategoris.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.KategoriId == veri.KategoriId && x.Durum == true && x.Onay == true).OrderBy(x => x.SiraNo).ToList();
                }
                else
                {
                    UrunKategoriListesi = db.UrunKategoris.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Durum == true && x.Onay == true).OrderBy(x => x.SiraNo).ToList();
                }

                // Copies every column one to one. Select keeps the SiraNo order produced by the
                // query.
                Kategoriler = UrunKategoriListesi.Select(dt => new M_Kategoriler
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

            return Kategoriler;
        }

    }
}
