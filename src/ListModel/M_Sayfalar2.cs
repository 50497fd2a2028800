/*
 * Loads one firm's approved page and menu records in one language and returns them as serializable
 * M_Sayfalar2 objects. The class is both the data contract, whose [DataMember] properties mirror
 * the columns of the per-language views, and the home of the single query method SayfalarGetir.
 * That method uses the DilId of a Filtre to pick one of the views V_Sayfalar_Dil1 to
 * V_Sayfalar_Dil8, falling back to V_Sayfalar_Dil1 for any other value. It then keeps the rows of
 * the requested firm whose Onay is true, sorts them by SiraNo and copies every column into a new
 * M_Sayfalar2. The database context lives only for that one call, so callers get in-memory objects
 * that do not depend on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    /// <summary>
    /// Sayfalarımızın tüm menü ve içeriklerini girdiğimiz formların içerisindeki dataları karşılayan model sınıfımız
    /// </summary>
    [DataContract]
    public class M_Sayfalar2
    {
        /// <summary>
        /// Record key, copied from the view's Id column. No [DataMember] here sets a Name, so each
        /// serialized member takes its property name, and renaming a property changes the wire
        /// format for whatever reads it. Being a non-nullable int, Id reads 0 when an instance is
        /// built without it.
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Sayfalarımızın başlıkları
        /// </summary>
        [DataMember]
        public string Baslik { get; set; }
        /// <summary>
        /// Kısa açıklama (Manşet) içerikler bu alanda saklanır
        /// </summary>
        [DataMember]
        public string KisaIcerik { get; set; }
        /// <summary>
        /// Full body content, the long counterpart of KisaIcerik. It is held as a plain string, so
        /// whatever markup it contains passes through this class unchanged.
        /// </summary>
        [DataMember]
        public string Icerik { get; set; }
        /// <summary>
        /// Herhangi bir haber sayfasının haber görseli
        /// </summary>
        [DataMember]
        public string Resim { get; set; }
        /// <summary>
        /// Herhangi bir haber sayfasının liste görseli
        /// </summary>
        [DataMember]
        public string KucukResim { get; set; }
        /// <summary>
        /// Sayfalarımızın slider görselleri
        /// </summary>
        [DataMember]
        public string Banner { get; set; }
        /// <summary>
        /// Sayfalarımızın url eylemleri sistem tarafından otomatik oluşturulan bir alandır
        /// </summary>
        [DataMember]
        public string Url { get; set; }
        /// <summary>
        /// Tüm menülerde eğer link barındırıyorsa buraya girilir
        /// </summary>
        [DataMember]
        public string Link { get; set; }
        /// <summary>
        /// Tüm menülerde olan "Linke Git" butonunun açılma şekli eğer true gelirse yeni sekmede açılır false ise aynı sekmede
        /// </summary>
        [DataMember]
        public bool? LinkKonum { get; set; }
        /// <summary>
        /// Bir içerik girilirken anasayfa menüsünde gösterilip gösterilmediğini sağlayan boolean tipindeki alanımız
        /// </summary>
        [DataMember]
        public bool? Anasayfa { get; set; }
        /// <summary>
        /// Nullable date copied from the view. SayfalarGetir neither sorts nor filters by it, so
        /// list order comes from SiraNo alone, and an item whose Tarih is null is still returned.
        /// Like the other bool? and int? members, null is kept as null and is not replaced by a
        /// default.
        /// </summary>
        [DataMember]
        public DateTime? Tarih { get; set; }
        /// <summary>
        /// Herhangi bir haberin Basın & Haberler kısmında listeleme sürecinin hangi bölgede olacağını sağlamak için kullanılır
        /// </summary>
        [DataMember]
        public bool? BasinHaber { get; set; }
        /// <summary>
        /// Herhangi bir haberin / Menünün Firma Haberleri kısmında listeleme sürecinin hangi bölgede olacağını sağlamak için kullanılır
        /// </summary>
        [DataMember]
        public bool? FirmaHaber { get; set; }
        /// <summary>
        /// İletişim sayfasında gözükecek olan telefon numaraları
        /// </summary>
        [DataMember]
        public string TelNo { get; set; }
        /// <summary>
        /// TelNo2 to TelNo5 are further phone slots alongside the unnumbered TelNo. Each is a
        /// separate string copied one to one from the matching view column, and nothing here
        /// requires lower-numbered slots to be filled before higher ones.
        /// </summary>
        [DataMember]
        public string TelNo2 { get; set; }
        [DataMember]
        public string TelNo3 { get; set; }
        [DataMember]
        public string TelNo4 { get; set; }
        /// <summary>
        /// Last phone slot; the class has nowhere to hold a sixth number.
        /// </summary>
        [DataMember]
        public string TelNo5 { get; set; }
        /// <summary>
        /// İletişim sayfasında gözükecek fax numarası
        /// </summary>
        [DataMember]
        public string FaksNo { get; set; }
        /// <summary>
        /// FaksNo2 to FaksNo5 continue the unnumbered FaksNo in the same way as the phone slots.
        /// Each is an independent string that SayfalarGetir copies without checks, so gaps such as
        /// an empty FaksNo2 with a filled FaksNo3 come back exactly as stored.
        /// </summary>
        [DataMember]
        public string FaksNo2 { get; set; }
        [DataMember]
        public string FaksNo3 { get; set; }
        [DataMember]
        public string FaksNo4 { get; set; }
        [DataMember]
        public string FaksNo5 { get; set; }
        /// <summary>
        /// İletişim sayfasında görülecek e-posta konuları alanı
        /// </summary>
        [DataMember]
        public string Konu1 { get; set; }
        /// <summary>
        /// Topic slots Konu2 to Konu5 are numbered from 1, unlike TelNo, FaksNo and Eposta, whose
        /// first slot has no suffix. Each KonuEPosta slot shares its number with the topic it
        /// belongs to, so Konu3 pairs with KonuEPosta3, and moving a value between slots breaks
        /// that pairing.
        /// </summary>
        [DataMember]
        public string Konu2 { get; set; }
        [DataMember]
        public string Konu3 { get; set; }
        [DataMember]
        public string Konu4 { get; set; }
        /// <summary>
        /// Last topic slot; its address partner is KonuEPosta5.
        /// </summary>
        [DataMember]
        public string Konu5 { get; set; }
        /// <summary>
        /// Konulara optional olarak girilebilen e-posta adresleri istenilirse Konu1 konusunu gönderen kişinin size aktarılacağı e-posta adresleri
        /// </summary>
        [DataMember]
        public string KonuEPosta1 { get; set; }
        /// <summary>
        /// Optional addresses for topics 2 to 5, each matched to the Konu with the same number. A
        /// null or empty value is copied as is; this class applies no rule about what happens to a
        /// topic without an address.
        /// </summary>
        [DataMember]
        public string KonuEPosta2 { get; set; }
        [DataMember]
        public string KonuEPosta3 { get; set; }
        [DataMember]
        public string KonuEPosta4 { get; set; }
        /// <summary>
        /// Partner of Konu5, the last topic slot.
        /// </summary>
        [DataMember]
        public string KonuEPosta5 { get; set; }
        /// <summary>
        /// İletişim sayfasında gözükecek e-posta alanı
        /// </summary>
        [DataMember]
        public string Eposta { get; set; }
        /// <summary>
        /// Eposta2 to Eposta5 extend the unnumbered Eposta. Each is copied straight from the view,
        /// and no format check on the address happens in this class.
        /// </summary>
        [DataMember]
        public string Eposta2 { get; set; }
        [DataMember]
        public string Eposta3 { get; set; }
        [DataMember]
        public string Eposta4 { get; set; }
        /// <summary>
        /// Last general e-mail slot.
        /// </summary>
        [DataMember]
        public string Eposta5 { get; set; }
        /// <summary>
        /// İletişim sayfasında gözükecek adres alanı
        /// </summary>
        [DataMember]
        public string Adres1 { get; set; }
        /// <summary>
        /// Adres2 to Adres5 follow Adres1, which starts its numbering at 1 like the Konu slots.
        /// Each address is a free-text string copied without change.
        /// </summary>
        [DataMember]
        public string Adres2 { get; set; }
        [DataMember]
        public string Adres3 { get; set; }
        [DataMember]
        public string Adres4 { get; set; }
        /// <summary>
        /// Last address slot; there is no sixth Adres member.
        /// </summary>
        [DataMember]
        public string Adres5 { get; set; }
        /// <summary>
        /// İletişim sayfasında kullanılacak iframe alanı
        /// </summary>
        [DataMember]
        public string Harita { get; set; }

        /// <summary>
        /// Kept as a string rather than a number, so this class does no parsing or range check. Any
        /// conversion of Enlem and Boylam has to happen where they are used.
        /// </summary>
        [DataMember]
        public string Enlem { get; set; }
        /// <summary>
        /// String like Enlem; null or empty values pass through SayfalarGetir unchanged.
        /// </summary>
        [DataMember]
        public string Boylam { get; set; }
        /// <summary>
        /// Copied from the view's Icon column; no default is applied when it is null.
        /// </summary>
        [DataMember]
        public string Icon { get; set; }
        /// <summary>
        /// Sayfalarımızın SEO özelliklerine yönelik sayfa başlığı alanı
        /// </summary>
        [DataMember]
        public string SayfaBaslik { get; set; }
        /// <summary>
        /// Sayfalarımızın SEO özelliklerine yönelik sayfa açıklaması alanı
        /// </summary>
        [DataMember]
        public string SayfaAciklama { get; set; }
        /// <summary>
        /// Sayfalarımızın SEO özelliklerine yönelik sayfa anahtar kelimeleri alanı
        /// </summary>
        [DataMember]
        public string SayfaAnahtarKelime { get; set; }
        /// <summary>
        /// Menülerin ve sayfalarının sıralaması adına kullandığımız sıra numaraları
        /// </summary>
        [DataMember]
        public int? SiraNo { get; set; }
        /// <summary>
        /// Sayfalarımızın / Menülerimizin Onaylanma durumlarını belirler, yalnızca onaylı olanlar listelenir
        /// </summary>
        [DataMember]
        public bool? Onay { get; set; }
        /// <summary>
        /// Sayfalarımızın / Menülerimizin Aktif olma durumlarını belirler
        /// </summary>
        [DataMember]
        public bool? Durum { get; set; }
        /// <summary>
        /// Eğer Çoklu dil uygulaması ile bir içerik girilirse bu alana hangi dil ile girilmiş olduğu bilgisi gönderilir
        /// </summary>
        [DataMember]
        public string Dil { get; set; }
        /// <summary>
        /// İçeriklerin hangi firmaya ait olduğunu ayırt etmek için kullanılır
        /// </summary>
        [DataMember]
        public int? FirmaId { get; set; }

        /// <summary>
        /// Returns the approved records of veri.FirmaId for the language chosen by veri.DilId,
        /// sorted by SiraNo ascending. It opens its own CMS_PanelContext, builds one filtered and
        /// ordered query on the chosen view, loads it, maps each row field by field into a new
        /// M_Sayfalar2, and disposes the context on return. It reads no property of the instance it
        /// is called on, so a blank instance can serve as the caller. A null veri throws
        /// NullReferenceException at the first DilId read, before any query runs.
        /// </summary>
        public List<M_Sayfalar2> SayfalarGetir(Filtre veri)
        {
            using CMS_PanelContext db = new CMS_PanelContext();
            // Every branch of the if chain below, including the final else, assigns this variable.
            // The list returned is therefore always the one built by the query that ran. The using
            // declaration above disposes db only when the method returns, which is after that
            // query's ToList calls have loaded all rows.
            List<M_Sayfalar2> veriler = new List<M_Sayfalar2>();
            // DilId selects the source view: 1 reads V_Sayfalar_Dil1, 2 reads V_Sayfalar_Dil2, and
            // so on up to 8. Any other value, such as 0, a negative number or 9, drops to the
            // final else and reads V_Sayfalar_Dil1 too. An unknown language therefore gets
            // language 1's rows rather than an empty list or an error. Supporting another view
            // means adding an else-if before the else.
            if (veri.DilId == 1)
            {
                // Where keeps only rows whose FirmaId equals veri.FirmaId and whose Onay is
                // exactly true, so rows with Onay false or null are dropped; Durum is not checked
                // here. OrderBy sorts by SiraNo before the first ToList loads the rows. Select
                // then runs in memory on the loaded list, and the second ToList makes the result.
                // Example: for FirmaId 5, rows (SiraNo 2, Onay true), (SiraNo 1, Onay true),
                // (SiraNo 3, Onay null) and one row of firm 6 give two items, SiraNo 1 then 2.
                veriler = db.V_Sayfalar_Dil1
                .Where(x => x.FirmaId == veri.FirmaId && x.Onay == true)
                .OrderBy(x => x.SiraNo)
                .ToList()
                .Select(dt => new M_Sayfalar2
                {
                    Id = dt.Id,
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
                    FirmaId = dt.FirmaId
                })
                .ToList();
            }
            else if (veri.DilId == 2)
            {
                // Same filter, order and field mapping as the DilId 1 branch, but reading
                // V_Sayfalar_Dil2. The nine query blocks in this method differ only in their
                // source view. A new column, or a change to the filter or sort, has to be repeated
                // in each block, or the languages will return differently shaped or differently
                // filtered data.
                veriler = db.V_Sayfalar_Dil2
                .Where(x => x.FirmaId == veri.FirmaId && x.Onay == true)
                .OrderBy(x => x.SiraNo)
                .ToList()
                .Select(dt => new M_Sayfalar2
                {
                    Id = dt.Id,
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
                    FirmaId = dt.FirmaId
                })
                .ToList();
            }
            else if (veri.DilId == 3)
            {
                // Language 3 reads V_Sayfalar_Dil3. The projection comes after ToList, so any
                // computation added inside this Select runs in memory on rows already loaded, not
                // as part of the database query.
                veriler = db.V_Sayfalar_Dil3
                .Where(x => x.FirmaId == veri.FirmaId && x.Onay == true)
                .OrderBy(x => x.SiraNo)
                .ToList()
                .Select(dt => new M_Sayfalar2
                {
                    Id = dt.Id,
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
                    FirmaId = dt.FirmaId
                })
                .ToList();
            }
            else if (veri.DilId == 4)
            {
                // Language 4 reads V_Sayfalar_Dil4. The Dil property of each result is copied from
                // the view, not set from veri.DilId, so its text depends entirely on what that
                // view stores.
                veriler = db.V_Sayfalar_Dil4
                .Where(x => x.FirmaId == veri.FirmaId && x.Onay == true)
                .OrderBy(x => x.SiraNo)
                .ToList()
                .Select(dt => new M_Sayfalar2
                {
                    Id = dt.Id,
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
                    FirmaId = dt.FirmaId
                })
                .ToList();
            }
            else if (veri.DilId == 5)
            {
                // Language 5 reads V_Sayfalar_Dil5. FirmaId on each item is copied back from the
                // row, so it matches the firm requested in veri.FirmaId for every row this branch
                // keeps.
                veriler = db.V_Sayfalar_Dil5
                .Where(x => x.FirmaId == veri.FirmaId && x.Onay == true)
                .OrderBy(x => x.SiraNo)
                .ToList()
                .Select(dt => new M_Sayfalar2
                {
                    Id = dt.Id,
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
                    FirmaId = dt.FirmaId
                })
                .ToList();
            }
            else if (veri.DilId == 6)
            {
                // Language 6 reads V_Sayfalar_Dil6. Onay on each returned item is true, since the
                // Where admits no other value, while Durum keeps whatever the view holds.
                veriler = db.V_Sayfalar_Dil6
                .Where(x => x.FirmaId == veri.FirmaId && x.Onay == true)
                .OrderBy(x => x.SiraNo)
                .ToList()
                .Select(dt => new M_Sayfalar2
                {
                    Id = dt.Id,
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
                    FirmaId = dt.FirmaId
                })
                .ToList();
            }
            else if (veri.DilId == 7)
            {
                // Language 7 reads V_Sayfalar_Dil7. When the firm has no approved rows in this
                // view, the result is an empty list, not null, and no other language's view is
                // tried instead.
                veriler = db.V_Sayfalar_Dil7
                .Where(x => x.FirmaId == veri.FirmaId && x.Onay == true)
                .OrderBy(x => x.SiraNo)
                .ToList()
                .Select(dt => new M_Sayfalar2
                {
                    Id = dt.Id,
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
                    FirmaId = dt.FirmaId
                })
                .ToList();
            }
            else if (veri.DilId == 8)
            {
                // Language 8 reads V_Sayfalar_Dil8, the highest DilId with a view of its own; 9
                // and above fall to the else branch.
                veriler = db.V_Sayfalar_Dil8
                .Where(x => x.FirmaId == veri.FirmaId && x.Onay == true)
                .OrderBy(x => x.SiraNo)
                .ToList()
                .Select(dt => new M_Sayfalar2
                {
                    Id = dt.Id,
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
                    FirmaId = dt.FirmaId
                })
                .ToList();
            }
            else
            {
                // Fallback for any DilId outside 1 to 8. It repeats the DilId 1 query against
                // V_Sayfalar_Dil1 with the same firm filter, Onay check, SiraNo order and mapping,
                // so DilId 0 and DilId 1, for example, return identical lists. Keep this block in
                // step with the DilId 1 branch whenever either changes.
                veriler = db.V_Sayfalar_Dil1
                  .Where(x => x.FirmaId == veri.FirmaId && x.Onay == true)
                  .OrderBy(x => x.SiraNo)
                  .ToList()
                  .Select(dt => new M_Sayfalar2
                  {
                      Id = dt.Id,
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
                      FirmaId = dt.FirmaId
                  })
                  .ToList();
            }
            // The list and its items are new objects built here and hold no reference to db. They
            // stay usable after the context is disposed as this method returns. An empty list,
            // never null, comes back when no row matches.
            return veriler;
        }
    }
}
