/*
 * Maps stored page rows to a serializable page model and loads them for one firm and language.
 * Every loader first resolves the requested language id to its row in V_Sabitler_Diller for that
 * firm, then matches pages whose Dil column equals that row's Parametre. Getir returns a filtered
 * list of flat models. The three single-page loaders return one active, approved page together
 * with navigation lists: all qualifying pages, the page's direct children, and its chain of
 * parents from the top down. Each method opens its own CMS_PanelContext and materializes every
 * query before it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    /// <summary>
    /// Carries a page's columns plus three navigation lists; only DataMember members are
    /// serialized. The loader methods never read the instance they are called on and always build
    /// new objects.
    /// </summary>
    [DataContract]
    public class M_Sayfalar
    {
        /// <summary>
        /// Primary key of the page; the single-page loaders compare it with other pages' KategoriId
        /// to find children and parents.
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Id of the parent page, or null at the top level; the parent walk in the single-page
        /// loaders follows this value upward until it is null.
        /// </summary>
        [DataMember]
        public Nullable<int> KategoriId { get; set; }
        /// <summary>
        /// Page type key; each loader uses it as an extra filter only when Filtre.SayfaTurId is
        /// greater than zero.
        /// </summary>
        [DataMember]
        public Nullable<int> SayfaTurId { get; set; }
        [DataMember]
        public string Baslik { get; set; }
        [DataMember]
        public string KisaIcerik { get; set; }
        [DataMember]
        public string Icerik { get; set; }
        [DataMember]
        public string Icerik2 { get; set; }
        [DataMember]
        public string Resim { get; set; }
        /// <summary>
        /// The RootSayfa entries in the navigation lists expose this value as their Resim, not the
        /// full-size Resim.
        /// </summary>
        [DataMember]
        public string KucukResim { get; set; }
        [DataMember]
        public string Banner { get; set; }
        [DataMember]
        public string Url { get; set; }
        [DataMember]
        public string Link { get; set; }
        [DataMember]
        public Nullable<bool> LinkKonum { get; set; }
        [DataMember]
        public Nullable<bool> Anasayfa { get; set; }
        [DataMember]
        public Nullable<System.DateTime> Tarih { get; set; }
        [DataMember]
        public Nullable<bool> BasinHaber { get; set; }
        [DataMember]
        public Nullable<bool> FirmaHaber { get; set; }
        [DataMember]
        public string TelNo { get; set; }
        [DataMember]
        public string TelNo2 { get; set; }
        [DataMember]
        public string TelNo3 { get; set; }
        [DataMember]
        public string TelNo4 { get; set; }
        [DataMember]
        public string TelNo5 { get; set; }
        [DataMember]
        public string FaksNo { get; set; }
        [DataMember]
        public string FaksNo2 { get; set; }
        [DataMember]
        public string FaksNo3 { get; set; }
        [DataMember]
        public string FaksNo4 { get; set; }
        [DataMember]
        public string FaksNo5 { get; set; }
        [DataMember]
        public string Konu1 { get; set; }
        [DataMember]
        public string Konu2 { get; set; }
        [DataMember]
        public string Konu3 { get; set; }
        [DataMember]
        public string Konu4 { get; set; }
        [DataMember]
        public string Konu5 { get; set; }
        [DataMember]
        public string KonuEPosta1 { get; set; }
        [DataMember]
        public string KonuEPosta2 { get; set; }
        [DataMember]
        public string KonuEPosta3 { get; set; }
        [DataMember]
        public string KonuEPosta4 { get; set; }
        [DataMember]
        public string KonuEPosta5 { get; set; }
        [DataMember]
        public string Eposta { get; set; }
        [DataMember]
        public string Eposta2 { get; set; }
        [DataMember]
        public string Eposta3 { get; set; }
        [DataMember]
        public string Eposta4 { get; set; }
        [DataMember]
        public string Eposta5 { get; set; }
        [DataMember]
        public string Adres1 { get; set; }
        [DataMember]
        public string Adres2 { get; set; }
        [DataMember]
        public string Adres3 { get; set; }
        [DataMember]
        public string Adres4 { get; set; }
        [DataMember]
        public string Adres5 { get; set; }
        [DataMember]
        public string Harita { get; set; }
        [DataMember]
        public string Enlem { get; set; }
        [DataMember]
        public string Boylam { get; set; }
        [DataMember]
        public string Icon { get; set; }
        [DataMember]
        public string SayfaBaslik { get; set; }
        [DataMember]
        public string SayfaAciklama { get; set; }
        [DataMember]
        public string SayfaAnahtarKelime { get; set; }
        /// <summary>
        /// No loader sorts by this value, so lists come back in whatever order the database
        /// returns.
        /// </summary>
        [DataMember]
        public Nullable<int> SiraNo { get; set; }
        /// <summary>
        /// The single-page loaders and their navigation lists keep only rows where both Onay and
        /// Durum are true; Getir checks neither.
        /// </summary>
        [DataMember]
        public Nullable<bool> Onay { get; set; }
        [DataMember]
        public Nullable<bool> Durum { get; set; }
        /// <summary>
        /// Holds the language's Parametre string, not the numeric id passed in Filtre.DilId.
        /// </summary>
        [DataMember]
        public string Dil { get; set; }
        /// <summary>
        /// Every query is scoped to Filtre.FirmaId, both the language lookup and the page queries.
        /// </summary>
        [DataMember]
        public Nullable<int> FirmaId { get; set; }

        /// <summary>
        /// Set only by the single-page loaders: the page and its ancestors, ordered from the
        /// topmost ancestor down to the page itself. It is null in results from Getir.
        /// </summary>
        [DataMember]
        public List<RootSayfa> RootList { get; set; }
        /// <summary>
        /// Entries from AllList whose KategoriId equals this page's Id, that is, its direct
        /// children that pass the same filters.
        /// </summary>
        [DataMember]
        public List<RootSayfa> ChildrenList { get; set; }
        /// <summary>
        /// Every active, approved page of the same firm and language that passes the optional
        /// category and type filters, including this page itself.
        /// </summary>
        [DataMember]
        public List<RootSayfa> AllList { get; set; }

        /// <summary>
        /// Returns flat models for one firm and language, narrowed by whichever of SayfaId,
        /// SayfaTurId and KategoriId are greater than zero. Returns an empty list when DilId or
        /// FirmaId is not positive, or when that language is not found for that firm.
        /// </summary>
        public List<M_Sayfalar> Getir(Filtre veri)
        {
            using CMS_PanelContext db = new CMS_PanelContext();
            // Starts empty so that every path which skips the queries still reaches the projection
            // and yields an empty list, never null.
            List<Sayfalar> list = new List<Sayfalar>();

            // Both ids must be positive; zero or negative values skip all queries.
            if (veri.DilId > 0 && veri.FirmaId > 0)
            {
                // The language id is valid only together with its firm. Parametre from the row
                // found here is the value compared with each page's Dil column.
                var Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.Id == veri.DilId && x.FirmaId == veri.FirmaId);
                if (Dil != null)
                {
                    // A positive SayfaId takes priority: only rows with that Id can match, further
                    // narrowed by category and type when those are positive.
                    if (veri.SayfaId > 0)
                    {
                        // Example: SayfaId 12, KategoriId 4, SayfaTurId 0 takes the second branch,
                        // so page 12 is returned only if its KategoriId is 4.
                        if (veri.KategoriId > 0 && veri.SayfaTurId > 0)
                            { list = db.Sayfalars.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.KategoriId == veri.KategoriId && x.SayfaTurId == veri.SayfaTurId && x.Id == veri.SayfaId).ToList(); }
                        else if (veri.KategoriId > 0)
                            { list = db.Sayfalars.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.KategoriId == veri.KategoriId && x.Id == veri.SayfaId).ToList(); }
                        else if (veri.SayfaTurId > 0)
                            { list = db.Sayfalars.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.SayfaTurId == veri.SayfaTurId && x.Id == veri.SayfaId).ToList(); }
                        else
                            { list = db.Sayfalars.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.Id == veri.SayfaId).ToList(); }
                    }
                    else if (veri.SayfaTurId > 0)
                    {
                        // Without a page id, type and category combine the same way. Example:
                        // SayfaTurId 2 with KategoriId 5 returns pages of type 2 whose parent is
                        // page 5.
                        if (veri.KategoriId > 0)
                            { list = db.Sayfalars.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.KategoriId == veri.KategoriId && x.SayfaTurId == veri.SayfaTurId).ToList(); }
                        else
                            { list = db.Sayfalars.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.SayfaTurId == veri.SayfaTurId).ToList(); }
                    }
                    else if (veri.KategoriId > 0)
                        { list = db.Sayfalars.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId && x.KategoriId == veri.KategoriId).ToList(); }
                    else
                        { list = db.Sayfalars.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId).ToList(); }
                }
            }

            // The rows are already in memory, so this projection runs as LINQ to Objects. It
            // copies each column one to one and leaves RootList, ChildrenList and AllList null.
            return (from dt in list
                            select new M_Sayfalar
                            {
                                // A column added to the entity and this model must be copied here
                                // and in the three Select blocks below, which repeat the same
                                // assignments.
                                Id = dt.Id,
                                KategoriId = dt.KategoriId,
                                SayfaTurId = dt.SayfaTurId,
                                Baslik = dt.Baslik,
                                KisaIcerik = dt.KisaIcerik,
                                Icerik = dt.Icerik,
                                Resim = dt.Resim,
                                KucukResim = dt.KucukResim,
                                Banner = dt.Banner,
                                Url = dt.Url,
                                Link = dt.Link,
                                LinkKonum = dt.LinkKonum,
                                Anasayfa = dt.Anasayfa,
                                Tarih = dt.Tarih,
                                BasinHaber = dt.BasinHaber,
                                FirmaHaber = dt.FirmaHaber,
                                TelNo = dt.TelNo,
                                TelNo2 = dt.TelNo2,
                                TelNo3 = dt.TelNo3,
                                TelNo4 = dt.TelNo4,
                                TelNo5 = dt.TelNo5,
                                FaksNo = dt.FaksNo,
                                FaksNo2 = dt.FaksNo2,
                                FaksNo3 = dt.FaksNo3,
                                FaksNo4 = dt.FaksNo4,
                                FaksNo5 = dt.FaksNo5,
                                Konu1 = dt.Konu1,
                                Konu2 = dt.Konu2,
                                Konu3 = dt.Konu3,
                                Konu4 = dt.Konu4,
                                Konu5 = dt.Konu5,
                                KonuEPosta1 = dt.KonuEPosta1,
                                KonuEPosta2 = dt.KonuEPosta2,
                                KonuEPosta3 = dt.KonuEPosta3,
                                KonuEPosta4 = dt.KonuEPosta4,
                                KonuEPosta5 = dt.KonuEPosta5,
                                Eposta = dt.Eposta,
                                Eposta2 = dt.Eposta2,
                                Eposta3 = dt.Eposta3,
                                Eposta4 = dt.Eposta4,
                                Eposta5 = dt.Eposta5,
                                Adres1 = dt.Adres1,
                                Adres2 = dt.Adres2,
                                Adres3 = dt.Adres3,
                                Adres4 = dt.Adres4,
                                Adres5 = dt.Adres5,
                                Harita = dt.Harita,
                                Enlem = dt.Enlem,
                                Boylam = dt.Boylam,
                                Icon = dt.Icon,
                                SayfaBaslik = dt.SayfaBaslik,
                                SayfaAciklama = dt.SayfaAciklama,
                                SayfaAnahtarKelime = dt.SayfaAnahtarKelime,
                                SiraNo = dt.SiraNo,
                                Onay = dt.Onay,
                                Durum = dt.Durum,
                                Dil = dt.Dil,
                                FirmaId = dt.FirmaId,
                                Icerik2 = dt.Icerik2
                            }).ToList();
        }

        /// <summary>
        /// Loads one active, approved page by SayfaId, with its navigation lists. It returns an
        /// empty new model when the language lookup fails, but null when the language exists and no
        /// page matches, so callers must handle both outcomes.
        /// </summary>
        public M_Sayfalar Getir_tek_ById(Filtre veri)
        {
            using CMS_PanelContext db = new CMS_PanelContext();
            // This default instance reaches the caller only when no language row is found;
            // otherwise the query result replaces it.
            M_Sayfalar model = new M_Sayfalar();
            // Unlike Getir, there is no positive check on DilId or FirmaId; an id pair that does
            // not match simply finds no language row.
            var Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.Id == veri.DilId && x.FirmaId == veri.FirmaId);
            if (Dil != null)
            {
                // Each ternary becomes an always-true condition when its Filtre value is zero or
                // negative, so that filter drops out. Durum and Onay must both be true.
                // FirstOrDefault gives null when nothing matches.
                model = db.Sayfalars.Where(dt => dt.Id == veri.SayfaId && dt.Dil == Dil.Parametre && dt.FirmaId == veri.FirmaId && dt.Durum == true && dt.Onay == true && (veri.KategoriId > 0 ? dt.KategoriId == veri.KategoriId : true) && (veri.SayfaTurId > 0 ? dt.SayfaTurId == veri.SayfaTurId : true))
                                    .Select(dt => new M_Sayfalar
                                    {
                                        Id = dt.Id,
                                        KategoriId = dt.KategoriId,
                                        SayfaTurId = dt.SayfaTurId,
                                        Baslik = dt.Baslik,
                                        KisaIcerik = dt.KisaIcerik,
                                        Icerik = dt.Icerik,
                                        Resim = dt.Resim,
                                        KucukResim = dt.KucukResim,
                                        Banner = dt.Banner,
                                        Url = dt.Url,
                                        Link = dt.Link,
                                        LinkKonum = dt.LinkKonum,
                                        Anasayfa = dt.Anasayfa,
                                        Tarih = dt.Tarih,
                                        BasinHaber = dt.BasinHaber,
                                        FirmaHaber = dt.FirmaHaber,
                                        TelNo = dt.TelNo,
                                        TelNo2 = dt.TelNo2,
                                        TelNo3 = dt.TelNo3,
                                        TelNo4 = dt.TelNo4,
                                        TelNo5 = dt.TelNo5,
                                        FaksNo = dt.FaksNo,
                                        FaksNo2 = dt.FaksNo2,
                                        FaksNo3 = dt.FaksNo3,
                                        FaksNo4 = dt.FaksNo4,
                                        FaksNo5 = dt.FaksNo5,
                                        Konu1 = dt.Konu1,
                                        Konu2 = dt.Konu2,
                                        Konu3 = dt.Konu3,
                                        Konu4 = dt.Konu4,
                                        Konu5 = dt.Konu5,
                                        KonuEPosta1 = dt.KonuEPosta1,
                                        KonuEPosta2 = dt.KonuEPosta2,
                                        KonuEPosta3 = dt.KonuEPosta3,
                                        KonuEPosta4 = dt.KonuEPosta4,
                                        KonuEPosta5 = dt.KonuEPosta5,
                                        Eposta = dt.Eposta,
                                        Eposta2 = dt.Eposta2,
                                        Eposta3 = dt.Eposta3,
                                        Eposta4 = dt.Eposta4,
                                        Eposta5 = dt.Eposta5,
                                        Adres1 = dt.Adres1,
                                        Adres2 = dt.Adres2,
                                        Adres3 = dt.Adres3,
                                        Adres4 = dt.Adres4,
                                        Adres5 = dt.Adres5,
                                        Harita = dt.Harita,
                                        Enlem = dt.Enlem,
                                        Boylam = dt.Boylam,
                                        Icon = dt.Icon,
                                        SayfaBaslik = dt.SayfaBaslik,
                                        SayfaAciklama = dt.SayfaAciklama,
                                        SayfaAnahtarKelime = dt.SayfaAnahtarKelime,
                                        SiraNo = dt.SiraNo,
                                        Onay = dt.Onay,
                                        Durum = dt.Durum,
                                        Dil = dt.Dil,
                                        FirmaId = dt.FirmaId,
                                        Icerik2 = dt.Icerik2
                                    }).FirstOrDefault();


                // Uses the same filters without the Id condition and is loaded even when model is
                // null. When KategoriId is positive, every entry shares that parent, so the upward
                // walk can only reach pages that also satisfy this filter.
                var List = db.Sayfalars.Where(dt => dt.Dil == Dil.Parametre && dt.FirmaId == veri.FirmaId && dt.Durum == true && dt.Onay == true && (veri.KategoriId > 0 ? dt.KategoriId == veri.KategoriId : true) && (veri.SayfaTurId > 0 ? dt.SayfaTurId == veri.SayfaTurId : true))
                                        .Select(s => new RootSayfa
                                        {
                                            Id = s.Id,
                                            Baslik = s.Baslik,
                                            KategoriId = s.KategoriId,
                                            Link = s.Link,
                                            Url = s.Url,
                                            Resim = s.KucukResim
                                        }).ToList();

                // Collects the page and then its ancestors, nearest first, until the walk ends.
                List<RootSayfa> lst = new List<RootSayfa>();

                // Navigation lists are built only when a page was found; a null model is returned
                // unchanged.
                if (model != null)
                {
                    // AllList holds this same list instance. ChildrenList and RootList reference
                    // the same RootSayfa objects rather than copies.
                    model.AllList = List;
                    // Example: for page 3, the entries with KategoriId 3 become its children.
                    model.ChildrenList = List.Where(s => s.KategoriId == model.Id).ToList();
                    // The page's own entry, normally present because model passed the same
                    // filters. It is the starting point of the upward walk.
                    var temp = List.Where(r => r.Id == model.Id).FirstOrDefault();
                    lst.Add(temp);//Add the selected category inside list inorder to get all the parents of this category

                    // Each step moves to the entry whose Id equals the current entry's KategoriId.
                    while (temp != null && temp.KategoriId != null)//loop until there is no parent in the category object
                    {
                        // The lookup searches List in memory, so climbing more levels issues no
                        // extra database queries.
                        temp = List.Where(r => r.Id == temp.KategoriId).FirstOrDefault();
                        // A parent that is missing from the filtered list makes temp null, which
                        // also ends the loop.
                        if (temp != null)
                            lst.Add(temp);//save
                    }
                    lst.Reverse();// to set the order form Root -> child
                    // Example: page 7 under page 3, under page 1 whose KategoriId is null,
                    // collects [7, 3, 1], which is reversed to [1, 3, 7].
                    model.RootList = lst;
                }                
            }

            // The using declaration disposes the context when the method exits; all results were
            // materialized before that point.
            return model;
        }

        /// <summary>
        /// Same as Getir_tek_ById, except the page is chosen by an exact Url match with Filtre.URL
        /// instead of by SayfaId. The empty-model and null outcomes and the navigation lists follow
        /// the same rules.
        /// </summary>
        public M_Sayfalar Getir_tek_ByURL(Filtre veri)
        {
            using CMS_PanelContext db = new CMS_PanelContext();
            M_Sayfalar model = new M_Sayfalar();
            // The language lookup again has no positive-id guard; a missing row leaves the empty
            // default model as the result.
            var Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.Id == veri.DilId && x.FirmaId == veri.FirmaId);
            if (Dil != null)
            {
                // If several qualifying pages share the Url, FirstOrDefault takes whichever comes
                // first; no ordering is applied.
                model = db.Sayfalars.Where(dt => dt.Url == veri.URL && dt.Dil == Dil.Parametre && dt.FirmaId == veri.FirmaId && dt.Durum == true && dt.Onay == true && (veri.KategoriId > 0 ? dt.KategoriId == veri.KategoriId : true) && (veri.SayfaTurId > 0 ? dt.SayfaTurId == veri.SayfaTurId : true))
                                    .Select(dt => new M_Sayfalar
                                    {
                                        Id = dt.Id,
                                        KategoriId = dt.KategoriId,
                                        SayfaTurId = dt.SayfaTurId,
                                        Baslik = dt.Baslik,
                                        KisaIcerik = dt.KisaIcerik,
                                        Icerik = dt.Icerik,
                                        Resim = dt.Resim,
                                        KucukResim = dt.KucukResim,
                                        Banner = dt.Banner,
                                        Url = dt.Url,
                                        Link = dt.Link,
                                        LinkKonum = dt.LinkKonum,
                                        Anasayfa = dt.Anasayfa,
                                        Tarih = dt.Tarih,
                                        BasinHaber = dt.BasinHaber,
                                        FirmaHaber = dt.FirmaHaber,
                                        TelNo = dt.TelNo,
                                        TelNo2 = dt.TelNo2,
                                        TelNo3 = dt.TelNo3,
                                        TelNo4 = dt.TelNo4,
                                        TelNo5 = dt.TelNo5,
                                        FaksNo = dt.FaksNo,
                                        FaksNo2 = dt.FaksNo2,
                                        FaksNo3 = dt.FaksNo3,
                                        FaksNo4 = dt.FaksNo4,
                                        FaksNo5 = dt.FaksNo5,
                                        Konu1 = dt.Konu1,
                                        Konu2 = dt.Konu2,
                                        Konu3 = dt.Konu3,
                                        Konu4 = dt.Konu4,
                                        Konu5 = dt.Konu5,
                                        KonuEPosta1 = dt.KonuEPosta1,
                                        KonuEPosta2 = dt.KonuEPosta2,
                                        KonuEPosta3 = dt.KonuEPosta3,
                                        KonuEPosta4 = dt.KonuEPosta4,
                                        KonuEPosta5 = dt.KonuEPosta5,
                                        Eposta = dt.Eposta,
                                        Eposta2 = dt.Eposta2,
                                        Eposta3 = dt.Eposta3,
                                        Eposta4 = dt.Eposta4,
                                        Eposta5 = dt.Eposta5,
                                        Adres1 = dt.Adres1,
                                        Adres2 = dt.Adres2,
                                        Adres3 = dt.Adres3,
                                        Adres4 = dt.Adres4,
                                        Adres5 = dt.Adres5,
                                        Harita = dt.Harita,
                                        Enlem = dt.Enlem,
                                        Boylam = dt.Boylam,
                                        Icon = dt.Icon,
                                        SayfaBaslik = dt.SayfaBaslik,
                                        SayfaAciklama = dt.SayfaAciklama,
                                        SayfaAnahtarKelime = dt.SayfaAnahtarKelime,
                                        SiraNo = dt.SiraNo,
                                        Onay = dt.Onay,
                                        Durum = dt.Durum,
                                        Dil = dt.Dil,
                                        FirmaId = dt.FirmaId,
                                        Icerik2 = dt.Icerik2
                                    }).FirstOrDefault();


                // Built from the same filters without the Url condition, so AllList covers every
                // qualifying page, not only the matched one.
                var List = db.Sayfalars.Where(dt => dt.Dil == Dil.Parametre && dt.FirmaId == veri.FirmaId && dt.Durum == true && dt.Onay == true && (veri.KategoriId > 0 ? dt.KategoriId == veri.KategoriId : true) && (veri.SayfaTurId > 0 ? dt.SayfaTurId == veri.SayfaTurId : true))
                                        .Select(s => new RootSayfa
                                        {
                                            Id = s.Id,
                                            Baslik = s.Baslik,
                                            KategoriId = s.KategoriId,
                                            Link = s.Link,
                                            Url = s.Url,
                                            Resim = s.KucukResim
                                        }).ToList();

                // Receives the matched page and then its ancestors, nearest first.
                List<RootSayfa> lst = new List<RootSayfa>();

                // Null from the Url query skips all list building and is returned as is.
                if (model != null)
                {
                    // Shared list instance, as in the Id-based loader.
                    model.AllList = List;
                    // Direct children are entries whose KategoriId equals the matched page's Id.
                    model.ChildrenList = List.Where(s => s.KategoriId == model.Id).ToList();
                    // Locates the matched page inside List to start the upward walk.
                    var temp = List.Where(r => r.Id == model.Id).FirstOrDefault();
                    lst.Add(temp);
                    // Stops at a top-level entry (KategoriId null) or at a parent that the filters
                    // excluded from List.
                    while (temp != null && temp.KategoriId != null)
                    {
                        // In-memory lookup of the current entry's parent by Id.
                        temp = List.Where(r => r.Id == temp.KategoriId).FirstOrDefault();
                        if (temp != null)
                            lst.Add(temp);
                    }
                    // Reverses in place, giving top-down order before the list is stored.
                    lst.Reverse();
                    model.RootList = lst;
                }
            }

            // Either the empty default model, null, or the found page with its three lists.
            return model;
        }

        /// <summary>
        /// Picks the first active, approved page that passes only the language, firm, category and
        /// type filters; SayfaId and URL in Filtre are ignored. No ordering is applied, so which
        /// matching page comes first is left to the database.
        /// </summary>
        public M_Sayfalar Getir_tek(Filtre veri)
        {
            using CMS_PanelContext db = new CMS_PanelContext();
            // Returned unchanged only when no language row matches DilId and FirmaId.
            M_Sayfalar model = new M_Sayfalar();
            // Same firm-scoped language lookup as the other loaders; its Parametre is what page
            // rows store in Dil.
            var Dil = db.V_Sabitler_Diller.FirstOrDefault(x => x.Id == veri.DilId && x.FirmaId == veri.FirmaId);
            // When this check fails, the method returns an empty model rather than null.
            if (Dil != null)
            {
                // With a positive KategoriId this selects one of that parent's children; with a
                // positive SayfaTurId, one page of that type; with neither, any qualifying page.
                model = db.Sayfalars.Where(dt => dt.Dil == Dil.Parametre && dt.FirmaId == veri.FirmaId && dt.Durum == true && dt.Onay == true && (veri.KategoriId > 0 ? dt.KategoriId == veri.KategoriId : true) && (veri.SayfaTurId > 0 ? dt.SayfaTurId == veri.SayfaTurId : true))
                                    .Select(dt => new M_Sayfalar
                                    {
                                        Id = dt.Id,
                                        KategoriId = dt.KategoriId,
                                        SayfaTurId = dt.SayfaTurId,
                                        Baslik = dt.Baslik,
                                        KisaIcerik = dt.KisaIcerik,
                                        Icerik = dt.Icerik,
                                        Resim = dt.Resim,
                                        KucukResim = dt.KucukResim,
                                        Banner = dt.Banner,
                                        Url = dt.Url,
                                        Link = dt.Link,
                                        LinkKonum = dt.LinkKonum,
                                        Anasayfa = dt.Anasayfa,
                                        Tarih = dt.Tarih,
                                        BasinHaber = dt.BasinHaber,
                                        FirmaHaber = dt.FirmaHaber,
                                        TelNo = dt.TelNo,
                                        TelNo2 = dt.TelNo2,
                                        TelNo3 = dt.TelNo3,
                                        TelNo4 = dt.TelNo4,
                                        TelNo5 = dt.TelNo5,
                                        FaksNo = dt.FaksNo,
                                        FaksNo2 = dt.FaksNo2,
                                        FaksNo3 = dt.FaksNo3,
                                        FaksNo4 = dt.FaksNo4,
                                        FaksNo5 = dt.FaksNo5,
                                        Konu1 = dt.Konu1,
                                        Konu2 = dt.Konu2,
                                        Konu3 = dt.Konu3,
                                        Konu4 = dt.Konu4,
                                        Konu5 = dt.Konu5,
                                        KonuEPosta1 = dt.KonuEPosta1,
                                        KonuEPosta2 = dt.KonuEPosta2,
                                        KonuEPosta3 = dt.KonuEPosta3,
                                        KonuEPosta4 = dt.KonuEPosta4,
                                        KonuEPosta5 = dt.KonuEPosta5,
                                        Eposta = dt.Eposta,
                                        Eposta2 = dt.Eposta2,
                                        Eposta3 = dt.Eposta3,
                                        Eposta4 = dt.Eposta4,
                                        Eposta5 = dt.Eposta5,
                                        Adres1 = dt.Adres1,
                                        Adres2 = dt.Adres2,
                                        Adres3 = dt.Adres3,
                                        Adres4 = dt.Adres4,
                                        Adres5 = dt.Adres5,
                                        Harita = dt.Harita,
                                        Enlem = dt.Enlem,
                                        Boylam = dt.Boylam,
                                        Icon = dt.Icon,
                                        SayfaBaslik = dt.SayfaBaslik,
                                        SayfaAciklama = dt.SayfaAciklama,
                                        SayfaAnahtarKelime = dt.SayfaAnahtarKelime,
                                        SiraNo = dt.SiraNo,
                                        Onay = dt.Onay,
                                        Durum = dt.Durum,
                                        Dil = dt.Dil,
                                        FirmaId = dt.FirmaId,
                                        Icerik2 = dt.Icerik2
                                    }).FirstOrDefault();


                // This query has the same conditions as the page query, so the selected page is
                // always among these entries unless the data changes between the two queries.
                var List = db.Sayfalars.Where(dt => dt.Dil == Dil.Parametre && dt.FirmaId == veri.FirmaId && dt.Durum == true && dt.Onay == true && (veri.KategoriId > 0 ? dt.KategoriId == veri.KategoriId : true) && (veri.SayfaTurId > 0 ? dt.SayfaTurId == veri.SayfaTurId : true))
                                        .Select(s => new RootSayfa
                                        {
                                            Id = s.Id,
                                            Baslik = s.Baslik,
                                            KategoriId = s.KategoriId,
                                            Link = s.Link,
                                            Url = s.Url,
                                            Resim = s.KucukResim
                                        }).ToList();

                // Will hold the selected page followed by its ancestors.
                List<RootSayfa> lst = new List<RootSayfa>();

                // With no qualifying page, model is null and is returned without navigation lists.
                if (model != null)
                {
                    // Same shared list instance as in the other single-page loaders.
                    model.AllList = List;
                    // Children of the selected page, found by KategoriId equal to its Id.
                    model.ChildrenList = List.Where(s => s.KategoriId == model.Id).ToList();
                    // The selected page's entry in List starts the walk.
                    var temp = List.Where(r => r.Id == model.Id).FirstOrDefault();
                    lst.Add(temp);
                    // Ends at a top-level entry or at a parent outside the filtered list.
                    while (temp != null && temp.KategoriId != null)
                    {
                        // Finds the parent among the already loaded entries, with no further
                        // database call.
                        temp = List.Where(r => r.Id == temp.KategoriId).FirstOrDefault();
                        if (temp != null)
                            lst.Add(temp);
                    }
                    // Orders the chain from the top level down to the selected page.
                    lst.Reverse();
                    model.RootList = lst;
                }
            }

            // Either the empty default model, null, or the selected page with AllList,
            // ChildrenList and RootList filled.
            return model;
        }
    }
}
