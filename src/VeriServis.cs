/*
 * Serves a multi-tenant CMS site: each public method takes a firm id (and usually a language id)
 * and reads that firm's pages, products, categories, galleries, filters, menus, colours and
 * settings into view models. Most settings live as key/value rows in Sabitler, matched by FirmaId,
 * Parametre and sometimes Dil, with the value in Deger. A dilId is the Id of a Sabitler row whose
 * Parametre holds the language name (for example "Dil1"). FirmaGetir hands out these Ids in its
 * Diller list, and almost every other method first turns the dilId back into that name and filters
 * content rows by Dil == name. Many list methods simply delegate to a model class's Getir with a
 * Filtre. Two methods write to the database: IletisimMesaj stores a contact message, and
 * KariyerGetir logs its own failures. MailGonder sends mail over SMTP using per-firm settings.
 */
using System.Linq;
using System.Net.Mail;
using DalveLix.ListModel;
using DalveLix.Models;
using System.Net;
using System.Collections.Generic;
using System;


namespace DalveLix
{
    /// <summary>
    /// Implements IVeriServis. Every method that does not open its own context shares the single
    /// _context created in the constructor, so all its queries and writes go through that one
    /// instance.
    /// </summary>
    public class VeriServis : IVeriServis
    {
        /// <summary>
        /// Created once per VeriServis and never disposed here. MailGonder, FirmaGetir and
        /// FirmaEposta open and dispose their own contexts instead.
        /// </summary>
        private readonly CMS_PanelContext _context;         

        public VeriServis()
        {
            _context = new CMS_PanelContext();
        }

        /// <summary>
        /// Pass-through methods like this one create a fresh model object and return its Getir
        /// result for the given Filtre; all filtering happens inside that model class.
        /// </summary>
        public List<M_Sayfalar> SayfalarGetir(Filtre veri)
        {
            M_Sayfalar mSayfalar = new M_Sayfalar();
            return mSayfalar.Getir(veri);
        }

        /// <summary>
        /// Picks one lookup by precedence: a non-empty URL wins, then a non-zero SayfaId, then
        /// Getir_tek with the rest of the filter. For example, a filter with both URL "hakkimizda"
        /// and SayfaId 5 is resolved by URL, and SayfaId is ignored.
        /// </summary>
        public M_Sayfalar SayfaGetir(Filtre veri)
        {
            M_Sayfalar mSayfalar = new M_Sayfalar();
            M_Sayfalar result;
            if (!string.IsNullOrEmpty(veri.URL))
            {
                result = mSayfalar.Getir_tek_ByURL(veri);
            }
            else if (veri.SayfaId != 0)
            {
                result = mSayfalar.Getir_tek_ById(veri);
            }
            else
            {
                result = mSayfalar.Getir_tek(veri);
            }



            return result;
        }

        public List<M_SayfaTurleri> SayfaTurleriGetir(Filtre veri)
        {
            M_SayfaTurleri mSayfaTurleri = new M_SayfaTurleri();
            return mSayfaTurleri.Getir(veri);
        }

        public List<M_Sabitler> SabitlerGetir(Filtre veri)
        {
            M_Sabitler mSabitler = new M_Sabitler();
            return mSabitler.Getir(veri);
        }

        public List<M_SosyalAglar> SosyalAglarGetir(Filtre veri)
        {
            M_SosyalAglar mSosyalAglar = new M_SosyalAglar();
            return mSosyalAglar.Getir(veri);
        }

        public List<M_Bannerlar> BannerlarGetir(Filtre veri)
        {
            M_Bannerlar mBannerlar = new M_Bannerlar();
            return mBannerlar.Getir(veri);
        }

        public List<M_PopUplar> PopUplarGetir(Filtre veri)
        {
            M_PopUplar mPopUplar = new M_PopUplar();
            return mPopUplar.Getir(veri);
        }

        public List<M_Paralaxlar> ParalaxlarGetir(Filtre veri)
        {
            M_Paralaxlar mParalaxlar = new M_Paralaxlar();
            return mParalaxlar.Getir(veri);
        }

        public List<M_Sabit_Diller> SabitDillerGetir(Filtre veri)
        {
            M_Sabit_Diller mSabitDiller = new M_Sabit_Diller();
            return mSabitDiller.Getir(veri);
        }


        public List<M_Kategoriler> KategorilerGetir(Filtre veri)
        {
            M_Kategoriler mKategoriler = new M_Kategoriler();
            return mKategoriler.Getir(veri);
        }

        public List<M_KategoriGetir> KategoriGetir(Filtre veri)
        {
            M_KategoriGetir mKategoriGetir = new M_KategoriGetir();
            return mKategoriGetir.Getir(veri);
        }

        public List<M_AltKategoriGetir> AltKategoriGetir(Filtre veri)
        {
            M_AltKategoriGetir mAltKategoriGetir = new M_AltKategoriGetir();
            return mAltKategoriGetir.Getir(veri);
        }

        public List<M_GaleriTurleri> GaleriTurleriGetir(Filtre veri)
        {
            M_GaleriTurleri mGaleriTurleri = new M_GaleriTurleri();
            return mGaleriTurleri.Getir(veri);
        }
        public List<M_GaleriResimleri> GaleriResimleriGetir(Filtre veri)
        {
            M_GaleriResimleri mGaleriResimleri = new M_GaleriResimleri();
            return mGaleriResimleri.Getir(veri);
        }

        public List<M_Galeri> GalerilerGetir(Filtre veri)
        {
            M_Galeri mGaleri = new M_Galeri();
            return mGaleri.Getir(veri);
        }

        public List<M_Urunler> UrunlerGetir(Filtre veri)
        {
            M_Urunler mUrun = new M_Urunler();
            return mUrun.Getir(veri);
        }

        /// <summary>
        /// Unlike UrunlerGetir, returns a single product through UrunSec instead of a list through
        /// Getir.
        /// </summary>
        public M_Urunler UrunGetir(Filtre veri)
        {
            M_Urunler mUrun = new M_Urunler();
            return mUrun.UrunSec(veri);
        }

        /// <summary>
        /// Returns a status string rather than throwing on send failure. It returns "" when the
        /// firm's mail settings are incomplete, the success text when SmtpClient.Send completes, or
        /// the exception message when sending fails.
        /// </summary>
        public string MailGonder(EpostaVeri veri)
        {
            using CMS_PanelContext db = new CMS_PanelContext();
            // Five separate queries against V_Sabitler_SiteAyarlari, one per setting name, all
            // scoped to veri.FirmaId. A missing row leaves the variable null.
            var AliciEmail = db.V_Sabitler_SiteAyarlari.FirstOrDefault(x => x.FirmaId == veri.FirmaId && x.Parametre == "AliciEmail");
            var EmailSunucu = db.V_Sabitler_SiteAyarlari.FirstOrDefault(x => x.FirmaId == veri.FirmaId && x.Parametre == "EmailSunucu");
            var EmailKullaniciAdi = db.V_Sabitler_SiteAyarlari.FirstOrDefault(x => x.FirmaId == veri.FirmaId && x.Parametre == "EmailKullaniciAdi");
            var EmailSunucuPort = db.V_Sabitler_SiteAyarlari.FirstOrDefault(x => x.FirmaId == veri.FirmaId && x.Parametre == "EmailSunucuPort");
            var EmailParola = db.V_Sabitler_SiteAyarlari.FirstOrDefault(x => x.FirmaId == veri.FirmaId && x.Parametre == "EmailParola");


            // Settings start as "" so the completeness check at the send step can treat a missing
            // row and a null Deger the same way.
            string aliciEmail = "";
            string emailSunucu = "";
            string emailKullaniciAdi = "";
            string emailSifre = "";
            string emailPort = "";


            // Null inputs become "" so string concatenation and HtmlEncode in the body never see
            // null.
            string emailKonu = veri.Konu != null ? veri.Konu : "";
            string emailAdresi = veri.Email != null ? veri.Email : "";
            string emailMesaj = veri.Mesaj != null ? veri.Mesaj : "";
            string emailAdsoyad = veri.Adsoyad != null ? veri.Adsoyad : "";
            string emailTelefon = veri.Telefon != null ? veri.Telefon : "";


            string mesaj = "";




            // Each setting is copied only if its row exists and its Deger is non-null; otherwise
            // it stays "".
            if (AliciEmail != null)
            {
                aliciEmail = AliciEmail.Deger != null ? AliciEmail.Deger : "";
            }

            if (EmailSunucu != null)
            {
                emailSunucu = EmailSunucu.Deger != null ? EmailSunucu.Deger : "";
            }
            if (EmailKullaniciAdi != null)
            {
                emailKullaniciAdi = EmailKullaniciAdi.Deger != null ? EmailKullaniciAdi.Deger : "";
            }
            if (EmailSunucuPort != null)
            {
                emailPort = EmailSunucuPort.Deger != null ? EmailSunucuPort.Deger : "";
            }
            if (EmailParola != null)
            {
                emailSifre = EmailParola.Deger != null ? EmailParola.Deger : "";
            }

            // All five settings must be non-empty, or no message is built and the method returns
            // "". For example, a firm with no EmailParola row gets "" back and nothing is sent.
            if (aliciEmail != "" && emailSunucu != "" && emailKullaniciAdi != "" && emailPort != "" && emailSifre != "")
            {
                using MailMessage mailMesaji = new MailMessage();

                // The sender address is the SMTP user name, so that setting must be a valid mail
                // address, or the MailAddress constructor throws before the try block.
                mailMesaji.From = new MailAddress(emailKullaniciAdi);
                mailMesaji.To.Add(aliciEmail);


                mailMesaji.Subject = emailKonu;


                // The body is sent as HTML, so every user-supplied field is passed through
                // WebUtility.HtmlEncode before being inserted into the markup.
                mailMesaji.IsBodyHtml = true;



                // The phone paragraph is included only when a telephone value was supplied; the
                // two bodies are otherwise identical.
                if (emailTelefon != "" && emailTelefon != null)
                {
                    // The subject text (emailKonu) is what appears under the "Firma" label.
                    mailMesaji.Body = "Merhaba, <br/>" + WebUtility.HtmlEncode(emailAdsoyad) + " adlı kişi bir mesaj gönderdi. <p>Telefon :" + WebUtility.HtmlEncode(emailTelefon) + "</p><p>E-mail Adresi :" + WebUtility.HtmlEncode(emailAdresi) + "</p><p>Firma :" + WebUtility.HtmlEncode(emailKonu) + "</p> <p>Mesaj : " + WebUtility.HtmlEncode(emailMesaj) + "</p>";

                }
                else
                {
                    mailMesaji.Body = "Merhaba, <br/>" + WebUtility.HtmlEncode(emailAdsoyad) + " adlı kişi bir mesaj gönderdi. <p>E-mail Adresi :" + WebUtility.HtmlEncode(emailAdresi) + "</p><p>Firma :" + WebUtility.HtmlEncode(emailKonu) + "</p> <p>Mesaj : " + WebUtility.HtmlEncode(emailMesaj) + "</p>";

                }


                using SmtpClient smtp = new SmtpClient();


                // Authenticates with the firm's stored user name and password, and always uses SSL
                // on the configured host and port.
                smtp.Credentials = new NetworkCredential(emailKullaniciAdi, emailSifre);
                // Convert.ToInt32 runs before the try block, so a non-numeric EmailSunucuPort
                // value throws FormatException to the caller instead of becoming the returned
                // message.
                smtp.Port = Convert.ToInt32(emailPort);
                smtp.Host = emailSunucu;
                smtp.EnableSsl = true;


                // Only the Send call is guarded; its exception message becomes the return value.
                try
                {
                    smtp.Send(mailMesaji);
                    mesaj = "Epostanız iletilmiştir.";
                }
                catch (Exception hata)
                {
                    mesaj = hata.Message;
                }
            }

            return mesaj;

        }

        /// <summary>
        /// Product search goes through M_Urunler.UrunlerAra; the matching rules live in that class.
        /// </summary>
        public List<M_Urunler> UrunAra(Filtre veri)
        {
            M_Urunler mUrunler = new M_Urunler();
            return mUrunler.UrunlerAra(veri);
        }

        /// <summary>
        /// Delegates the whole search to M_SearchViewModel.Getir.
        /// </summary>
        public List<M_SearchViewModel> SiteSearch(Filtre veri)
        {
            var mSearchViewModel = new M_SearchViewModel();

           

            return mSearchViewModel.Getir(veri);
        }

        /// <summary>
        /// Resolves a request's domain to a firm and assembles its languages, theme, CSS and
        /// footer. Returns null when no Domains row matches the normalised domain.
        /// </summary>
        public FirmaViewModel FirmaGetir(string domain)
        {
            // Maps the eight built-in language names to their short codes. The Join further down
            // uses this list to give each active language of the firm its code.
            var diller = new List<DilSabiti>
            {
                new DilSabiti { DilName = "Dil1", DilKisaltma = "tr" },
                new DilSabiti { DilName = "Dil2", DilKisaltma = "en" },
                new DilSabiti { DilName = "Dil3", DilKisaltma = "de" },
                new DilSabiti { DilName = "Dil4", DilKisaltma = "fr" },
                new DilSabiti { DilName = "Dil5", DilKisaltma = "es" },
                new DilSabiti { DilName = "Dil6", DilKisaltma = "ru" },
                new DilSabiti { DilName = "Dil7", DilKisaltma = "ar" },
                new DilSabiti { DilName = "Dil8", DilKisaltma = "pt" }
            };

            // Uses its own short-lived context rather than _context.
            using var db = new CMS_PanelContext();

            string yeniDomain = domain;

            // Protokolleri kaldır
            if (yeniDomain.StartsWith("https://"))
            {
                yeniDomain = yeniDomain.Replace("https://", "");
            }
            if (yeniDomain.StartsWith("http://"))
            {
                yeniDomain = yeniDomain.Replace("http://", "");
            }

            // İlk "www." kısmını kaldır
            if (yeniDomain.StartsWith("www."))
            {
                yeniDomain = yeniDomain.Replace("www.", "");
            }

            // Son "/" karakterini kaldır
            if (yeniDomain.EndsWith("/"))
            {
                // Only one trailing slash is removed: "ornek.com//" becomes "ornek.com/".
                yeniDomain = yeniDomain.Substring(0, yeniDomain.Length - 1);
            }

            // An exact string comparison against DomainName, so the stored value must be in the
            // same normalised form.
            var firmaDomain = db.Domains.Where(x => x.DomainName == yeniDomain).FirstOrDefault();

            if (firmaDomain != null)
            {
                var firmaId = firmaDomain.FirmaId;

                // Names already covered by the fixed diller list; rows with these names are
                // excluded from the extra query so no base language is added twice.
                var baseLanguages = new List<string> { "Dil1", "Dil2", "Dil3", "Dil4", "Dil5", "Dil6", "Dil7", "Dil8" };

                // Extra languages come from the firm's "DilKisaltma" rows, which hold a language
                // name in Dil and its code in Deger. For example, a row with Dil "Dil9" and Deger
                // "it" adds the pair Dil9/it.
                var additionalDiller = db.Sabitler
                    .Where(s => s.FirmaId == firmaId && s.Parametre == "DilKisaltma" && !baseLanguages.Contains(s.Dil))
                    .Select(s => new DilSabiti { DilName = s.Dil, DilKisaltma = s.Deger })
                    .ToList();

                diller.AddRange(additionalDiller);

                var firmaDetay = db.Firmalars.Where(x => x.Id == firmaId).FirstOrDefault();

                // The firm's active language rows have Dil null, the language name in Parametre
                // and the display name in Deger. The rows are loaded with ToList and then joined
                // in memory with the local diller list by name. For example, a row with Id 42,
                // Parametre "Dil2" and Deger "English" yields Id 42, DilName "English",
                // DilKisaltma "en". Rows whose Parametre matches no language name drop out. The Id
                // 42 is what the other methods take as dilId.
                var firmaDiller = db.Sabitler
                    .Where(x => x.FirmaId == firmaId && x.Dil == null && x.Durum == true)
                    .ToList()
                    .Join(diller, s => s.Parametre, sd => sd.DilName, (s, sd) => new DilViewModel
                    {
                        Id = s.Id,
                        DilName = s.Deger,
                        DilKisaltma = sd.DilKisaltma
                    })
                    .ToList();

                // Theme, CSS and footer each follow the firm's foreign key into its table. A firm
                // without a matching row gets null for that part.
                var tema = db.Firmalars.Where(f => f.Id == firmaId).Join(db.Temalar, f => f.TemaId, t => t.Id, (f, t) => new TemalarViewModel
                {
                    Id = t.Id,
                    IsDefault = t.IsDefault,
                    TemaLayout = t.TemaLayout,
                    TemaName = t.TemaName
                }).FirstOrDefault();

                var css = db.Firmalars.Where(f => f.Id == firmaId).Join(db.Css, f => f.CssId, c => c.Id, (f, c) => new CssViewModel
                {
                    Id = c.Id,
                    CssLayout = c.CssLayout,
                    IsDefault = c.IsDefault,
                    CssName = c.CssName

                }).FirstOrDefault();


                var footer = db.Firmalars.Where(f => f.Id == firmaId).Join(db.Footer, f => f.FooterId, fo => fo.Id, (f, fo) => new FooterViewModel
                {
                    Id = fo.Id,
                    IsDefault = fo.IsDefault,
                    FooterLayout = fo.FooterLayout,
                    FooterName = fo.FooterName,
                    TemaId = fo.TemaId
                }).FirstOrDefault();



                // firmaDetay is dereferenced here, so a Firmalar row must exist for any FirmaId
                // that the Domains table points at.
                return new FirmaViewModel
                {
                    FirmaId = firmaId,
                    Diller = firmaDiller,
                    Tema = tema,
                    Css = css,
                    Footer = footer,
                    FirmaAdi = firmaDetay.FirmaAdi,
                    SSL = firmaDetay.SSL,
                };
            }

            return null;
        }

       

        /// <summary>
        /// Reads the firm's e-mail address with its own context. The firm row must exist, because
        /// firma is dereferenced without a null check.
        /// </summary>
        public string FirmaEposta(int firmaId)
        {
            using CMS_PanelContext db = new CMS_PanelContext();

            var firma = db.Firmalars.Where(x => x.Id == firmaId).FirstOrDefault();


            return firma.EPosta;
        }


        /// <summary>
        /// Builds the home-page activity list from one of two sources. If the firm has any
        /// approved, active top-level category (KategoriId null) in the language, it returns those
        /// categories. Otherwise it returns approved, active products that have no category.
        /// </summary>
        public List<FaaliyetlerViewModel> Faaliyet(int firmaId, int dilId)
        {
            // Turns the dilId (a Sabitler row Id) into its language name, such as "Dil1". Content
            // rows store that name in Dil. An unknown dilId gives null here, which then matches
            // only rows whose Dil is null.
            var dil = _context.Sabitler.Where(x => x.Id == dilId).Select(x => x.Parametre).FirstOrDefault();

            // Any() uses the same filter as the category query below, so the category branch runs
            // exactly when that query would return at least one row.
            bool kategoriAnaSayfadaGoster = _context.UrunKategoris.Any(x => x.FirmaId == firmaId && x.Dil == dil && x.KategoriId == null && x.Durum == true && x.Onay == true);

            //ilk kategori
            List<FaaliyetlerViewModel> faaliyetModel = new List<FaaliyetlerViewModel>();

            if (kategoriAnaSayfadaGoster)
            {
                faaliyetModel = _context.UrunKategoris
                    .Where(x => x.FirmaId == firmaId && x.Dil == dil && x.KategoriId == null && x.Durum == true && x.Onay == true)
                    .Select(x => new FaaliyetlerViewModel
                    {
                        Id = x.Id,
                        Image = x.Resim,
                        Title = x.Baslik,
                        Url = x.Url,
                        IsCategory = true,
                        IsHome = x.AnaSayfa ?? false,
                        Icerik = x.Icerik,
                        KisaIcerik = x.KisaIcerik,
                        SiraNo = x.SiraNo,
                        Durum = x.Durum,
                        Onay = x.Onay
                    }).ToList();
            }
            else
            {
                // Product fallback. IsCategory is false so the caller can tell the two sources
                // apart, and a null Anasayfa becomes false.
                faaliyetModel = _context.Urunlers
                    .Where(x => x.FirmaId == firmaId && x.Dil == dil && x.UrunKategoriId == null && x.Durum == true && x.Onay == true)
                    .Select(x => new FaaliyetlerViewModel
                    {
                        Id = x.Id,
                        Image = x.Resim1,
                        Title = x.Baslik,
                        Url = x.Url,
                        IsCategory = false,
                        IsHome = x.Anasayfa ?? false,
                        Icerik = x.Icerik,
                        KisaIcerik = x.KisaIcerik,
                        SiraNo = x.SiraNo,
                        Durum = x.Durum,
                        Onay = x.Onay
                    }).ToList();
            }

            return faaliyetModel;
        }

        /// <summary>
        /// Reads the career title and text for the language, plus the language-independent
        /// "KariyerAktif" flag. If anything in the try block throws, including a missing row whose
        /// Deger is read, the error is written to Loglar and an empty KariyerViewModel is returned.
        /// </summary>
        public KariyerViewModel KariyerGetir(int firmaId, int firmaDilId)
        {

            try
            {
                var dil = _context.Sabitler.Where(x => x.Id == firmaDilId).Select(x => x.Parametre).FirstOrDefault();

                var kariyerIcerikModel = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Parametre == "KariyerIcerik" && x.Dil == dil).FirstOrDefault();

                var kariyerBaslikModel = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Parametre == "KariyerBaslik" && x.Dil == dil).FirstOrDefault();

                // KariyerAktif is matched by firm only, with no Dil condition, so the first such
                // row is used for every language.
                var kariyerIsAktif = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Parametre == "KariyerAktif").FirstOrDefault();



                return new KariyerViewModel
                {
                    KariyerBaslik = kariyerBaslikModel.Deger,
                    KariyerIcerik = kariyerIcerikModel.Deger,
                    KariyerIsAktif = kariyerIsAktif.Deger
                };
            }
            catch (Exception hata)
            {

                // The log row stores the exception message in Email, the inner message (or null)
                // in Islem, and the fixed text "kullanici test" in Ip.
                Loglar log = new Loglar()
                {
                    Email = hata.Message,
                    FirmaId = firmaId,
                    Ip = "kullanici test",
                    Islem = hata.InnerException?.Message
                };

                // The log row is saved through the shared _context. An exception from SaveChanges
                // here is not caught and reaches the caller.
                _context.Loglars.Add(log);
                _context.SaveChanges();

                // Every property is left at its default, so callers get null strings rather than
                // an exception.
                return new KariyerViewModel();
            }





        }

        /// <summary>
        /// Finds the about-us page through a per-language setting: the "HakkimizdaId" row's Deger
        /// holds a page Id, and that page's SayfaTurId is read next.
        /// </summary>
        public SayfaAndSayfaTurModel HakkimizdaGetir(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            var hakkimizdaIdQuery = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "HakkimizdaId" && x.Dil == dil)
                .Select(x => x.Deger);

            // If no "HakkimizdaId" row exists, int.Parse throws ArgumentNullException. A
            // non-numeric Deger throws FormatException.
            string hakkimizdaIdString = hakkimizdaIdQuery.FirstOrDefault();
            int hakkimizdaId = int.Parse(hakkimizdaIdString);

            var hakkimizdaSayfaTurIdQuery = _context.Sayfalars
                .Where(x => x.Id == hakkimizdaId)
                .Select(x => x.SayfaTurId);

            // Reads the type of the page whose Id came from the setting.
            int? hakkimizdaSayfaTurId = hakkimizdaSayfaTurIdQuery.FirstOrDefault();

            // SayfaTurId is read with .Value, so a null result from the page lookup throws
            // InvalidOperationException.
            return new SayfaAndSayfaTurModel
            {
                SayfaId = hakkimizdaId,
                SayfaTurId = hakkimizdaSayfaTurId.Value
            };
        }

        /// <summary>
        /// Finds the news page by type name rather than through a setting. It looks up the firm's
        /// "Haberler" page type, then the first active page of that type in the language.
        /// </summary>
        public SayfaAndSayfaTurModel HaberlerGetir(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            // Haberler sayfa türünü bulma
            var haberlerSayfaTurIdQuery = _context.SayfaTurs
                .Where(r => r.FirmaId == firmaId && r.SayfaTurAdi == "Haberler")
                .Select(r => r.Id);

            // The projection is to Id, so when no such type exists FirstOrDefault yields 0, not
            // null. The page query then filters on type 0.
            int? haberlerSayfaTurId = haberlerSayfaTurIdQuery.FirstOrDefault();

            // Haberler sayfalarını bulma
            var haberlerSayfaIdQuery = _context.Sayfalars
                .Where(r => r.FirmaId == firmaId
                         && r.Dil == dil
                         && r.SayfaTurId == haberlerSayfaTurId
                         && r.Durum == true)
                .Select(r => r.Id);

            // 0 when no active page of that type exists in the language, so the result can hold a
            // valid type with SayfaId 0.
            int? haberlerSayfaId = haberlerSayfaIdQuery.FirstOrDefault();

            return new SayfaAndSayfaTurModel
            {
                SayfaId = haberlerSayfaId.GetValueOrDefault(),
                SayfaTurId = haberlerSayfaTurId.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Looks up the firm's "KVKK" page type and its first approved, active page in the
        /// language; either Id comes back as 0 when missing.
        /// </summary>
        public SayfaAndSayfaTurModel KvkkGetir(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            var kvkkTurIdQuery = _context.SayfaTurs.FirstOrDefault(
                k => k.FirmaId == firmaId
                     && k.SayfaTurAdi == "KVKK");

            // Here the whole entity is fetched, so a missing type gives null rather than 0.
            int? kvkkSayfaTurId = kvkkTurIdQuery?.Id;

            // The kvkkSayfaTurId != null condition makes the page query match nothing when the
            // type is missing, instead of comparing SayfaTurId with null.
            var kvkkSayfalarIdQuery = _context.Sayfalars.FirstOrDefault(
                s => s.FirmaId == firmaId
                     && s.Dil == dil
                     && s.Onay == true
                     && s.Durum == true
                     && kvkkSayfaTurId != null
                     && s.SayfaTurId == kvkkSayfaTurId);

            int? kvkkSayfaId = kvkkSayfalarIdQuery?.Id;

            return new SayfaAndSayfaTurModel
            {
                SayfaId = kvkkSayfaId.GetValueOrDefault(),
                SayfaTurId = kvkkSayfaTurId.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Same pattern as HakkimizdaGetir, using the "ImalatlarimizId" setting. A missing or
        /// non-numeric Deger makes int.Parse throw, and a null page-type result makes .Value throw.
        /// </summary>
        public SayfaAndSayfaTurModel ImalatlarimizGetir(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            var imalatlarimizIdQuery = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "ImalatlarimizId" && x.Dil == dil)
                .Select(x => x.Deger);

            string imalatlarimizIdString = imalatlarimizIdQuery.FirstOrDefault();
            int imalatlarimizId = int.Parse(imalatlarimizIdString);

            var imalatlarimizSayfaTurQuery = _context.Sayfalars
                .Where(x => x.Id == imalatlarimizId)
                .Select(x => x.SayfaTurId);

            int? imalatlarimizSayfaTurId = imalatlarimizSayfaTurQuery.FirstOrDefault();

            return new SayfaAndSayfaTurModel
            {
                SayfaId = imalatlarimizId,
                SayfaTurId = imalatlarimizSayfaTurId.Value
            };
        }

        /// <summary>
        /// Same two-step lookup as HaberlerGetir, for the "Referanslar" page type. A missing type
        /// becomes 0, and a missing page gives SayfaId 0.
        /// </summary>
        public SayfaAndSayfaTurModel ReferansGetir(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            var referansIdQuery = _context.SayfaTurs.Where(r => r.FirmaId == firmaId && r.SayfaTurAdi == "Referanslar").Select(r => r.Id);
            int? referansSayfaTurId = referansIdQuery.FirstOrDefault();

            var referansSayfaIdQuery = _context.Sayfalars.Where(r => r.FirmaId == firmaId && r.Dil == dil && r.SayfaTurId == referansSayfaTurId &&
            r.Durum == true).Select(r => r.Id);
            int? referansSayfaId = referansSayfaIdQuery.FirstOrDefault();

            return new SayfaAndSayfaTurModel
            {
                SayfaId = referansSayfaId.GetValueOrDefault(),
                SayfaTurId = referansSayfaTurId.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Same pattern as HakkimizdaGetir, with the setting named "İletişimId". The name is
        /// matched as exact text, so it must start with the dotted capital İ. int.Parse throws if
        /// the setting is missing or not numeric.
        /// </summary>
        public SayfaAndSayfaTurModel IletisimGetir(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();



            var iletisimIdQuery = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "İletişimId" && x.Dil == dil)
                .Select(x => x.Deger);



            string iletisimIdString = iletisimIdQuery.FirstOrDefault();
            int iletisimId = int.Parse(iletisimIdString);



            var iletisimSayfaTurQuery = _context.Sayfalars
                .Where(x => x.Id == iletisimId)
                .Select(x => x.SayfaTurId);

            int? iletisimSayfaTurId = iletisimSayfaTurQuery.FirstOrDefault();

            return new SayfaAndSayfaTurModel
            {
                SayfaId = iletisimId,
                SayfaTurId = iletisimSayfaTurId.Value
            };
        }

        /// <summary>
        /// Stores a contact-form message for the firm and saves at once through the shared
        /// _context. Nothing is validated here, so null names or messages are passed straight to
        /// the entity.
        /// </summary>
        public void IletisimMesaj(int firmaId, string sendFullName, string sendMessage)
        {
            IletisimMesaj iletisimMesaj = new IletisimMesaj()
            {
                FirmaId = firmaId,
                SendFullName = sendFullName,
                SendMessage = sendMessage
            };

            _context.IletisimMesaj.Add(iletisimMesaj);
            _context.SaveChanges();
        }


        /// <summary>
        /// Searches approved, active products, categories and news pages of the firm and language
        /// whose titles contain kelime. Only the title is lowered, so the match is case-insensitive
        /// only when the caller passes kelime in lower case.
        /// </summary>
        public M_SiteAramaViewModel SiteArama(int firmaId, int dilId, string kelime)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(x => x.Parametre).FirstOrDefault();

            // Each of the three lists is unbounded here; ArananKelime runs the same searches
            // capped at five results each.
            var Urunler = _context.Urunlers.Where(x => x.FirmaId == firmaId && x.Dil == dil && x.Durum == true && x.Onay == true && x.Baslik.ToLower().Contains(kelime)).Select(urun => new M_Urunler
            {
                Id = urun.Id,
                Url = urun.Url,
                Baslik = urun.Baslik,
                KisaIcerik = urun.KisaIcerik
            }).ToList();

            var Kategoriler = _context.UrunKategoris.Where(k => k.FirmaId == firmaId && k.Dil == dil && k.Durum == true && k.Onay == true
            && k.Baslik.ToLower().Contains(kelime)).Select(kategori => new M_Kategoriler
            {
                Id = kategori.Id,
                Url = kategori.Url,
                KategoriId = kategori.KategoriId,
                Baslik = kategori.Baslik,
                KisaIcerik = kategori.KisaIcerik
            }).ToList();

            // News pages are found through the approved, active "Haberler" page type. When it is
            // missing the id is null, and the page search is run with that null.
            var haberlerSayfaTurId = _context.SayfaTurs.FirstOrDefault(h => h.SayfaTurAdi == "Haberler" && h.FirmaId == firmaId && h.Onay == true
            && h.Durum == true)?.Id;

            var Haberler = _context.Sayfalars.Where(s => s.SayfaTurId == haberlerSayfaTurId && s.FirmaId == firmaId && s.Dil == dil && s.Onay == true &&
            s.Durum == true && s.Baslik.ToLower().Contains(kelime)).Select(sayfa => new M_Sayfalar
            {
                Id = sayfa.Id,
                Url = sayfa.Url,
                Baslik = sayfa.Baslik,
                KisaIcerik = sayfa.KisaIcerik
            }).ToList();
            return new M_SiteAramaViewModel
            {
                Urunler = Urunler,
                Kategoriler = Kategoriler,
                Haberler = Haberler
            };
        }

        /// <summary>
        /// Same three searches as SiteArama but with Take(5) on each, so at most 15 results come
        /// back, for example 5 products, 5 categories and 5 news pages.
        /// </summary>
        public M_SiteAramaViewModel ArananKelime(int firmaId, int dilId, string kelime)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(x => x.Parametre).FirstOrDefault();

            var Urunler = _context.Urunlers
                .Where(x => x.FirmaId == firmaId && x.Dil == dil && x.Durum == true && x.Onay == true && x.Baslik.ToLower().Contains(kelime))
                .Take(5)
                .Select(urun => new M_Urunler
                {
                    Id = urun.Id,
                    Url = urun.Url,
                    Baslik = urun.Baslik,
                    KisaIcerik = urun.KisaIcerik
                })
                .ToList();

            var Kategoriler = _context.UrunKategoris
                .Where(k => k.FirmaId == firmaId && k.Dil == dil && k.Durum == true && k.Onay == true && k.Baslik.ToLower().Contains(kelime))
                .Take(5)
                .Select(kategori => new M_Kategoriler
                {
                    Id = kategori.Id,
                    Url = kategori.Url,
                    KategoriId = kategori.KategoriId,
                    Baslik = kategori.Baslik,
                    KisaIcerik = kategori.KisaIcerik
                })
                .ToList();

            var haberlerSayfaTurId = _context.SayfaTurs.FirstOrDefault(h => h.SayfaTurAdi == "Haberler" && h.FirmaId == firmaId && h.Onay == true && h.Durum == true)?.Id;

            var Haberler = _context.Sayfalars
                .Where(s => s.SayfaTurId == haberlerSayfaTurId && s.FirmaId == firmaId && s.Dil == dil && s.Onay == true && s.Durum == true && s.Baslik.ToLower().Contains(kelime))
                .Take(5)
                .Select(sayfa => new M_Sayfalar
                {
                    Id = sayfa.Id,
                    Url = sayfa.Url,
                    Baslik = sayfa.Baslik,
                    KisaIcerik = sayfa.KisaIcerik
                })
                .ToList();

            return new M_SiteAramaViewModel
            {
                Urunler = Urunler,
                Kategoriler = Kategoriler,
                Haberler = Haberler
            };
        }

        /// <summary>
        /// Searches every approved, active page of the firm and language by title, regardless of
        /// page type. It also returns the firm's approved, active page types, so the caller can
        /// match each page's SayfaTurId to a type name.
        /// </summary>
        public M_SiteSayfaArama ArananKelime2(int firmaId, int dilId, string kelime)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(x => x.Parametre).FirstOrDefault();
            M_SiteSayfaArama model = new M_SiteSayfaArama();

            var sayfalar = _context.Sayfalars
                .Where(x => x.FirmaId == firmaId && x.Dil == dil && x.Onay == true && x.Durum == true && x.Baslik.ToLower().Contains(kelime))
                .Select(x => new M_Sayfalar()
                {
                    Baslik = x.Baslik,
                    Adres1 = x.Adres1,
                    Anasayfa = x.Anasayfa,
                    Banner = x.Banner,
                    Dil = x.Dil,
                    Durum = x.Durum,
                    FirmaId = x.FirmaId,
                    Icerik = x.Icerik,
                    Icerik2 = x.Icerik2,
                    KategoriId = x.KategoriId,
                    KisaIcerik = x.KisaIcerik,
                    KucukResim = x.KucukResim,
                    Onay = x.Onay,
                    Resim = x.Resim,
                    SayfaTurId = x.SayfaTurId,
                    SayfaAciklama = x.SayfaAciklama,
                    SayfaAnahtarKelime = x.SayfaAnahtarKelime,
                    SayfaBaslik = x.SayfaBaslik,
                    Url = x.Url,
                    SiraNo = x.SiraNo
                })
                .ToList();


            // The types are not limited to those used by the found pages; every approved, active
            // type of the firm is returned.
            var SayfaTur = _context.SayfaTurs
                .Where(x => x.Onay == true && x.Durum == true && x.FirmaId == firmaId) 
                .Select(x => new M_SayfaTurleri()
                {
                    Id = x.Id,
                    SayfaTurAdi = x.SayfaTurAdi
                })
                .ToList();


            model.Sayfalar = sayfalar;
            model.SayfaTur = SayfaTur;

            return model;


        }

        /// <summary>
        /// Convenience wrapper that packs firm, language and category into a Filtre for
        /// M_Urunler.Getir. KategoriyeGoreUrunler does the same.
        /// </summary>
        public List<M_Urunler> UrunleriGetir(int firmaId, int dilId, int catId)
        {
            var mUrun = new M_Urunler();
            Filtre filtre = new Filtre
            {
                FirmaId = firmaId,
                DilId = dilId,
                KategoriId = catId
            };

            return mUrun.Getir(filtre);
        }

        /// <summary>
        /// Single-product counterpart that passes UrunId through M_Urunler.UrunSec.
        /// </summary>
        public M_Urunler UrunuGetir(int firmaId, int dilId, int urunId)
        {
            var mUrun = new M_Urunler();
            Filtre filtre = new Filtre
            {
                FirmaId = firmaId,
                DilId = dilId,
                UrunId = urunId
            };

            return mUrun.UrunSec(filtre);
        }

        /// <summary>
        /// Returns the images of the first gallery matching firm, product, gallery type and
        /// language, or null when the language check or the gallery lookup fails.
        /// </summary>
        public List<M_GaleriResimleri> UrunGaleriResimleri(int firmaId, int urunId, int galeriTurId,int dilId)
        {
            var mGaleriResimleri = new M_GaleriResimleri();

            // If dilId does not belong to firmaId, there is no gallery.
            var Dil = _context.V_Sabitler_Diller.FirstOrDefault(x => x.Id == dilId && x.FirmaId == firmaId);
            if (Dil == null)
                return null;
            // The language is compared by name (Dil.Parametre), taken from the V_Sabitler_Diller
            // row that passed the ownership check.
            var galeri = _context.Galeris.Where(g =>
            g.FirmaId == firmaId &&
            g.GaleriTurId == galeriTurId
            && g.UrunId == urunId
            && g.Dil == Dil.Parametre).FirstOrDefault();

            if (galeri != null)
            {
                Filtre filtre = new Filtre
                {
                    FirmaId = firmaId,
                    UrunId = urunId,
                    GaleriTurId = galeriTurId,
                    GaleriId = galeri.Id
                };

                // The Filtre carries the gallery's Id but no DilId, because the language was
                // already applied when the gallery was chosen.
                return mGaleriResimleri.Getir(filtre);
                    
            }
        
            return null;
        }

        /// <summary>
        /// Passes firm, product and language to M_Galeri.Getir; the gallery rules live there.
        /// </summary>
        public List<M_Galeri> UrunResimleri(int firmaId, int urunId, int dilId)
        {

            var mGaleri = new M_Galeri();

            Filtre filtre = new Filtre
            {
                FirmaId = firmaId,
                UrunId = urunId,
                DilId = dilId
            };

            return mGaleri.Getir(filtre);
        }

        /// <summary>
        /// Returns the approved, active product row for the firm and language, or null if none
        /// matches.
        /// </summary>
        public Urunler UrunResim(int firmaId, int urunId, int dilId)
        {
            // The entity itself goes to the caller: a plain Urunler, not a lazy-loading proxy.
            _context.Configuration.ProxyCreationEnabled = false;
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();
            // ProxyCreationEnabled stays false on the shared _context after this call, so every
            // later query made through this VeriServis instance also gets plain entities.
            var urun = _context.Urunlers.Where(u => u.Id == urunId && u.FirmaId == firmaId && u.Dil == dil && u.Onay == true && u.Durum == true).FirstOrDefault();


            return urun;
        }

        /// <summary>
        /// Reads 23 colour settings for the firm, one query each. No Dil condition is used, so the
        /// first row of each name is taken for every language.
        /// </summary>
        public ColorModel RenkGetir(int firmaId)
        {

            Sabitler hakkimidaArkaplan = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "HakkimidaBackgroundColor")
                .FirstOrDefault();

            Sabitler cizgiRengi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "CizgiRengi")
                .FirstOrDefault();

            Sabitler referansArkaplan = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "ReferansBackgroundColor")
                .FirstOrDefault();

            Sabitler faaliyetlerimizArkaplan = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "FaaliyetlerimizBackgroundColor")
                .FirstOrDefault();

            Sabitler formArkaPlan = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "FormAlaniArkaPlanRengi")
                .FirstOrDefault();

            Sabitler anaBaslikRengi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "AnaBaslikRengi")
                .FirstOrDefault();

            Sabitler ustMenu = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "UstMenuColor")
                .FirstOrDefault();

            Sabitler footerYazi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "FooterYaziRengi")
                .FirstOrDefault();

            Sabitler footerArkaplan = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "FooterBackgroundColor")
                .FirstOrDefault();

            Sabitler siteArkaplan = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "SiteBackgroundColor")
                .FirstOrDefault();

            Sabitler ustMenuHoverYaziRengi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "UstMenuHoverYaziColor")
                .FirstOrDefault();

            Sabitler mobilIconRengi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "MobilMenuIconColor")
                .FirstOrDefault();

            Sabitler mobilMenuArkaplanRengi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "MobilMenuBackgroundColor")
                .FirstOrDefault();

            Sabitler mobilMenuYaziRengi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "MobilMenuYaziRengi")
                .FirstOrDefault();

            Sabitler butonRengi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "ButonRengi")
                .FirstOrDefault();

            Sabitler butonHoverRengi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "ButonHoverRengi")
                .FirstOrDefault();

            Sabitler butonHoverYaziRengi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "ButonHoverYaziRengi")
                .FirstOrDefault();

            Sabitler breadCrumbArkaPlan = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "BreadCrumbArkaPlanRengi")
                .FirstOrDefault();

            Sabitler butonYazi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "ButonYaziRengi")
                .FirstOrDefault();

            Sabitler breadCrumbYazi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "BreadCrumbYaziRengi")
                .FirstOrDefault();

            Sabitler ustMenuHover = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "UstMenuHoverArkaPlanRengi")
                .FirstOrDefault();

            Sabitler bannerYazi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "BannerYaziRengi")
                .FirstOrDefault();

            Sabitler baslikRengi = _context.Sabitler
                .Where(x => x.FirmaId == firmaId && x.Parametre == "BaslikRengi")
                .FirstOrDefault();

            // Each colour is read with ?., so a missing setting gives a null property rather than
            // an exception.
            return new ColorModel
            {
                HakkimidaBackgroundColor = hakkimidaArkaplan?.Deger,
                CizgiRengi = cizgiRengi?.Deger,
                ReferansBackgroundColor = referansArkaplan?.Deger,
                FaaliyetlerimizBackgroundColor = faaliyetlerimizArkaplan?.Deger,
                FormAlaniArkaPlanRengi = formArkaPlan?.Deger,
                AnaBaslikRengi = anaBaslikRengi?.Deger,
                UstMenuColor = ustMenu?.Deger,
                FooterYaziRengi = footerYazi?.Deger,
                FooterBackgroundColor = footerArkaplan?.Deger,
                SiteBackgroundColor = siteArkaplan?.Deger,
                UstMenuHoverYaziColor = ustMenuHoverYaziRengi?.Deger,
                MobilMenuIconColor = mobilIconRengi?.Deger,
                MobilMenuBackgroundColor = mobilMenuArkaplanRengi?.Deger,
                MobilMenuYaziRengi = mobilMenuYaziRengi?.Deger,
                ButonRengi = butonRengi?.Deger,
                ButonHoverRengi = butonHoverRengi?.Deger,
                ButonHoverYaziRengi = butonHoverYaziRengi?.Deger,
                BreadCrumbArkaPlanRengi = breadCrumbArkaPlan?.Deger,
                ButonYaziRengi = butonYazi?.Deger,
                BreadCrumbYaziRengi = breadCrumbYazi?.Deger,
                UstMenuHoverArkaPlanRengi = ustMenuHover?.Deger,
                BannerYaziRengi = bannerYazi?.Deger,
                BaslikRengi = baslikRengi?.Deger
            };


        }

        /// <summary>
        /// Reads the home-page description text, title and image for the language. Each one is null
        /// when its row is missing.
        /// </summary>
        public M_AnasayfaUrunAciklama AnasayfaIcerik(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            var icerik = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Dil == dil && x.Parametre == "AnasayfaAciklama").FirstOrDefault();
            var baslik = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Dil == dil && x.Parametre == "AnaSayfaAciklamaBaslik").FirstOrDefault();
            var resim = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Dil == dil && x.Parametre == "AnaSayfaAciklamaResim").FirstOrDefault();

            return new M_AnasayfaUrunAciklama()
            {
                Icerik = icerik?.Deger,
                Baslik = baslik?.Deger,
                Resim = resim?.Deger
            };
        }

        /// <summary>
        /// Reads the four font settings for the firm, with no language condition. All four rows
        /// must exist, because Deger is read without a null check.
        /// </summary>
        public FontModel FontGetir(int firmaId)
        {

            Sabitler siteFont = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Parametre == "SiteFont").FirstOrDefault();
            Sabitler ustMenuFont = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Parametre == "UstMenuFont").FirstOrDefault();
            Sabitler altMenuFont = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Parametre == "AltMenuFont").FirstOrDefault();
            Sabitler baslikFont = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Parametre == "BaslikFont").FirstOrDefault();

            return new FontModel
            {
                SiteFont = siteFont.Deger,
                UstMenuFont = ustMenuFont.Deger,
                AltMenuFont = altMenuFont.Deger,
                BaslikFont = baslikFont.Deger
            };
        }


        /// <summary>
        /// Reads footer text, logo and link for the language. All three rows must exist for that
        /// language, because Deger is read directly.
        /// </summary>
        public FooterModel FooterGetir(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            var footerIcerik = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Parametre == "FooterIcerik" && x.Dil == dil).FirstOrDefault();
            var footerLogo = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Parametre == "FooterLogo" && x.Dil == dil).FirstOrDefault();
            var footerLink = _context.Sabitler.Where(x => x.FirmaId == firmaId && x.Parametre == "FooterLink" && x.Dil == dil).FirstOrDefault();

            return new FooterModel
            {
                FooterIcerik = footerIcerik.Deger,
                FooterLogo = footerLogo.Deger,
                FooterLink = footerLink.Deger
            };

        }

        /// <summary>
        /// Returns the firm's active "MenuAyarlari" rows for the language, with each item's text in
        /// Parametre and its value in Deger.
        /// </summary>
        public List<MenuModel> MenuGetir(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            var Sabit = _context.Sabitler.Where(m => m.FirmaId == firmaId && m.Dil == dil && m.Tur == "MenuAyarlari" && m.Durum == true);

            // The query keeps only rows with Durum == true, so IsAkif is always true in this
            // result.
            return Sabit.Select(m => new MenuModel
            {
                Parametre = m.Parametre,
                Deger = m.Deger,
                IsAkif = m.Durum.Value
            }).ToList();
        }

        /// <summary>
        /// Reads menu items from the Menuler table instead of Sabitler, keeps only active ones and
        /// includes SiraNo so the caller can order them. The database order is kept as it comes
        /// back.
        /// </summary>
        public List<MenuModel> MenuGetirDeneme(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            var menuler = _context.Menuler.Where(m => m.FirmaId == firmaId && m.Dil == dil && m.IsAktif == true);

            return menuler.Select(m => new MenuModel
            {
                Parametre = m.Parametre,
                Deger = m.Deger,
                IsAkif = m.IsAktif,
                SiraNo = m.SiraNo
            }).ToList();
        }


        /// <summary>
        /// Wraps the firm's "MenuSiraNo" value in an M_Sabitler with only Deger set; Deger is null
        /// when no row exists.
        /// </summary>
        public M_Sabitler MenuSiraNo(int firmaId)
        {
            //menü sıra numarası
            var menuSiraNo = _context.Sabitler.Where(s => s.FirmaId == firmaId && s.Parametre == "MenuSiraNo").Select(s => s.Deger).FirstOrDefault();

            return new M_Sabitler()
            {
                Deger = menuSiraNo
            };
        }

        /// <summary>
        /// Same as MenuSiraNo for the "DilSiraNo" setting.
        /// </summary>
        public M_Sabitler DilSiraNo(int firmaId)
        {
            //dil sıra numarası
            var dilSiraNo = _context.Sabitler.Where(s => s.FirmaId == firmaId && s.Parametre == "DilSiraNo").Select(s => s.Deger).FirstOrDefault();

            return new M_Sabitler()
            {
                Deger = dilSiraNo
            };
        }

        /// <summary>
        /// Returns the firm's "DefaultDil" value as stored, or null when none exists.
        /// </summary>
        public string DefaultDill(int firmaId)
        {
            var defaultDil = _context.Sabitler.Where(s => s.FirmaId == firmaId && s.Parametre == "DefaultDil").Select(s => s.Deger).FirstOrDefault();

            return defaultDil;
        }

        /// <summary>
        /// Takes a language name such as "Dil2" (not a dilId) and returns the short code stored for
        /// it in the firm's "DilKisaltma" rows, or null.
        /// </summary>
        public string DilKisaltma(string Dil, int firmaId)
        {
            var dilKisaltma = _context.Sabitler.Where(s => s.FirmaId == firmaId && s.Parametre == "DilKisaltma" && s.Dil == Dil)
                .Select(s => s.Deger).FirstOrDefault();

            return dilKisaltma;
        }

        //Editor
        public SayfaAndSayfaTurModel EditorGetir(int firmaId, int dilId)
        {
            // Editor page lookup, with the same two steps as HaberlerGetir. Here both Ids are
            // plain int, so a missing type or page gives 0 directly.
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            var editorSayfaTurId = _context.SayfaTurs.Where(e => e.FirmaId == firmaId && e.SayfaTurAdi == "Editor").Select(e => e.Id)
                .FirstOrDefault();

            var editorSayfaId = _context.Sayfalars.Where(e => e.FirmaId == firmaId && e.Dil == dil && e.SayfaTurId == editorSayfaTurId && e.Durum == true)
                .Select(e => e.Id).FirstOrDefault();

            return new SayfaAndSayfaTurModel
            {
                SayfaId = editorSayfaId,
                SayfaTurId = editorSayfaTurId,
            };
        }

        /// <summary>
        /// Same two-step lookup for the "Sayfa1" page type; Sayfa2 and Sayfa3 differ only in the
        /// type name searched.
        /// </summary>
        public SayfaAndSayfaTurModel Sayfa1(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            var sayfa1SayfaTurIdQuery = _context.SayfaTurs.Where(r => r.FirmaId == firmaId && r.SayfaTurAdi == "Sayfa1").Select(r => r.Id);
            int? sayfa1SayfaTurId = sayfa1SayfaTurIdQuery.FirstOrDefault();

            var sayfa1SayfaIdQuery = _context.Sayfalars.Where(r => r.FirmaId == firmaId && r.Dil == dil && r.SayfaTurId == sayfa1SayfaTurId &&
            r.Durum == true).Select(r => r.Id);
            int? sayfa1SayfaId = sayfa1SayfaIdQuery.FirstOrDefault();

            return new SayfaAndSayfaTurModel
            {
                SayfaId = sayfa1SayfaId.GetValueOrDefault(),
                SayfaTurId = sayfa1SayfaTurId.GetValueOrDefault()
            };
        }

        public SayfaAndSayfaTurModel Sayfa2(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            var sayfaSayfaTurIdQuery = _context.SayfaTurs.Where(r => r.FirmaId == firmaId && r.SayfaTurAdi == "Sayfa2").Select(r => r.Id);
            int? sayfaSayfaTurId = sayfaSayfaTurIdQuery.FirstOrDefault();

            var sayfaSayfaIdQuery = _context.Sayfalars.Where(r => r.FirmaId == firmaId && r.Dil == dil && r.SayfaTurId == sayfaSayfaTurId &&
            r.Durum == true).Select(r => r.Id);
            int? sayfaSayfaId = sayfaSayfaIdQuery.FirstOrDefault();

            return new SayfaAndSayfaTurModel
            {
                SayfaId = sayfaSayfaId.GetValueOrDefault(),
                SayfaTurId = sayfaSayfaTurId.GetValueOrDefault()
            };
        }

        public SayfaAndSayfaTurModel Sayfa3(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            var sayfaSayfaTurIdQuery = _context.SayfaTurs.Where(r => r.FirmaId == firmaId && r.SayfaTurAdi == "Sayfa3").Select(r => r.Id);
            int? sayfaSayfaTurId = sayfaSayfaTurIdQuery.FirstOrDefault();

            var sayfaSayfaIdQuery = _context.Sayfalars.Where(r => r.FirmaId == firmaId && r.Dil == dil && r.SayfaTurId == sayfaSayfaTurId &&
            r.Durum == true).Select(r => r.Id);
            int? sayfaSayfaId = sayfaSayfaIdQuery.FirstOrDefault();

            return new SayfaAndSayfaTurModel
            {
                SayfaId = sayfaSayfaId.GetValueOrDefault(),
                SayfaTurId = sayfaSayfaTurId.GetValueOrDefault()
            };
        }


        /// <summary>
        /// Returns the firm's approved, active top-level categories (KategoriId null) for the
        /// language, with their banner and order number.
        /// </summary>
        public List<M_Kategoriler> AnaKategoriListesi(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            return _context.UrunKategoris.Where(x => x.FirmaId == firmaId && x.Dil == dil && x.KategoriId == null && x.Onay == true
            && x.Durum == true).Select(x => new M_Kategoriler
            {
                KategoriId = x.KategoriId,
                Url = x.Url,
                Baslik = x.Baslik,
                Resim = x.Resim,
                SiraNo = x.SiraNo,
                Id = x.Id,
                Onay = x.Onay,
                Durum = x.Durum,
                Banner = x.Banner
            }).ToList();
        }

        /// <summary>
        /// Returns every home-page layout row for the firm and language, with no status filter.
        /// SiraNo is included so the caller can order the sections.
        /// </summary>
        public List<M_AnaSayfaYerlesim> AnaSayfaYerlesim(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();

            return _context.AnaSayfaYerlesim.Where(a => a.FirmaId == firmaId && a.Dil == dil).Select(x => new M_AnaSayfaYerlesim
            {
                BolumAdi = x.BolumAdi,
                Dil = x.Dil,
                FirmaId = x.FirmaId,
                SiraNo = x.SiraNo,
                Parametre = x.Parametre
            }).ToList();
        }

        /// <summary>
        /// Returns the first approved, active "Parallax" visual item for the language, or null if
        /// there is none.
        /// </summary>
        public M_Paralaxlar ParallaxGetir(int firmaId, int dilId)
        {
            var dil = _context.Sabitler.Where(d => d.Id == dilId).Select(d => d.Parametre).FirstOrDefault();


            var sayfa = _context.GorselMateryallers.Where(p => p.FirmaId == firmaId && p.Dil == dil && p.Tur == "Parallax" &&
            p.Onay == true && p.Durum == true).Select(p => new M_Paralaxlar
            {
                Baslik = p.Baslik,
                KisaIcerik = p.KisaIcerik,
                Resim = p.Resim
            }).FirstOrDefault();

            return sayfa;

        }

        public List<M_Urunler> KategoriyeGoreUrunler(int firmaID, int dilId, int kategoriId)
        {
            return new M_Urunler().Getir(new Filtre { FirmaId = firmaID, DilId = dilId, KategoriId = kategoriId });
        }

        /// <summary>
        /// Lists every active firm with IsHazirSite set, with its name, Id, logo and keywords. Logo
        /// and keywords are always read from the "Dil1" settings, one Sabitler query per firm.
        /// </summary>
        public List<M_Firmalar> FirmaBilgileri()
        {
            List<M_Firmalar> model = new List<M_Firmalar>();

            var firmalar = _context.Firmalars.Where(x => x.IsAktif == true && x.IsHazirSite == true).ToList();

            foreach (var firma in firmalar)
            {
                M_Firmalar fm = new M_Firmalar();

                // All the firm's approved, active "Dil1" settings are loaded once, so Logo and
                // Keywords are picked from memory. Either one is null when missing.
                var sabitler = _context.Sabitler.Where(x => x.FirmaId == firma.Id && x.Onay == true && x.Durum == true && x.Dil == "Dil1").ToList();

                fm.Logo = sabitler.Where(x => x.Parametre == "Logo").Select(x => x.Deger).FirstOrDefault();
                fm.FirmaAdi = firma.FirmaAdi;
                fm.Id = firma.Id;
                fm.Keywords = sabitler.Where(x => x.Parametre == "Keywords")
                    .Select(x => x.Deger).FirstOrDefault();

                model.Add(fm);
            }

            return model;
        }

        /// <summary>
        /// Returns the category Ids linked to a product through UrunKategoriBaglama, or an empty
        /// list when there are none.
        /// </summary>
        public List<int> UrunKategoriBaglamalar(int id)
        {
            var model = _context.UrunKategoriBaglama.Where(x => x.UrunId == id).Select(y => y.KategoriId).ToList();

            return model;
        }

        /// <summary>
        /// Returns the filters of the firm in the language given by veri.DilId. The result is an
        /// empty list (not null) when that language does not belong to the firm.
        /// </summary>
        public List<M_Filter> GetAllFilters(Filtre veri)
        {
            List<M_Filter> result = new List<M_Filter>();

            var Dil = _context.V_Sabitler_Diller.FirstOrDefault(x => x.Id == veri.DilId && x.FirmaId == veri.FirmaId);

            if (Dil != null)
            {
                // The M_Filter projection runs in memory after ToList, reading each loaded
                // filter's FilterValues collection.
                result = _context.Filter.Where(x => x.Dil == Dil.Parametre && x.FirmaId == veri.FirmaId).ToList().Select(dt => new M_Filter
                {
                    Id = dt.Id,
                    Adi = dt.Adi,
                    Dil = dt.Dil,
                    FirmaId = dt.FirmaId,
                    FilterValues = dt.FilterValues.Select(fv => new M_FilterValues
                    {
                        Id = fv.Id,
                        Degeri = fv.Degeri
                    }).ToList()
                }).ToList();
            }


            return result;

        }
        /// <summary>
        /// Returns the filters of every firm and language, with no condition.
        /// </summary>
        public List<M_Filter> GetAllFilters()
        {
            return _context.Filter.ToList().Select(f => new M_Filter
            {
                Id = f.Id,
                Adi = f.Adi,
                FirmaId = f.FirmaId,
                Dil = f.Dil,
                FilterValues = f.FilterValues.Select(fv => new M_FilterValues
                {
                    Id = fv.Id,
                    Degeri = fv.Degeri
                }).ToList()
            }).ToList();
        }

        /// <summary>
        /// Returns null when no filter has that Id; otherwise it maps the filter and its values.
        /// </summary>
        public M_Filter GetFilter(int filterId)
        {
            var filter = _context.Filter.FirstOrDefault(x => x.Id == filterId);
            if (filter == null)
                return null;

            return new M_Filter
            {
                Id = filter.Id,
                Adi = filter.Adi,        
                Dil = filter.Dil,        
                FirmaId = filter.FirmaId, 
                FilterValues = filter.FilterValues.Select(fv => new M_FilterValues
                {
                    Id = fv.Id,
                    Degeri = fv.Degeri
                }).ToList()
            };
        }


        // Kategori ID'si ile Filter'ları getir
        public List<M_Filter> GetFilterByCategoryId(int categoryId)
        {
            // The whole projection, nested FilterValues list included, is translated into a single
            // database query through the KategoriFilter link table.
            return _context.KategoriFilter
                .Where(x => x.UrunKategoriId == categoryId)
                .Select(kf => new M_Filter
                {
                    Id = kf.Filter.Id,
                    Adi = kf.Filter.Adi,
                    Dil = kf.Filter.Dil,
                    FirmaId = kf.Filter.FirmaId,
                    FilterValues = kf.Filter.FilterValues.Select(fv => new M_FilterValues
                    {
                        Id = fv.Id,
                        Degeri = fv.Degeri
                    }).ToList()
                })
                .ToList();
        }
        /// <summary>
        /// Returns the same data as GetFilterByCategoryId, but loads the linked Filter entities
        /// first and maps them in memory.
        /// </summary>
        public List<M_Filter> GetCategoryFilters(int categoryId)
        {
            return _context.KategoriFilter
                .Where(x => x.UrunKategoriId == categoryId)
                .Select(kf => kf.Filter)  
                .ToList()
                .Select(f => new M_Filter
                {
                    Id = f.Id,
                    Adi = f.Adi,
                    FirmaId = f.FirmaId,
                    Dil = f.Dil,
                    FilterValues = f.FilterValues.Select(fv => new M_FilterValues
                    {
                        Id = fv.Id,
                        Degeri = fv.Degeri
                    }).ToList()
                })
                .ToList();
        }
        /// <summary>
        /// Same in-memory mapping as GetCategoryFilters, for the filters linked to a product
        /// through UrunlerFilter.
        /// </summary>
        public List<M_Filter> GetProductFilters(int productId)
        {
            return _context.UrunlerFilter
                .Where(x => x.UrunId == productId)
                .Select(uf => uf.Filter)  
                .ToList()
                .Select(f => new M_Filter
                {
                    Id = f.Id,
                    Adi = f.Adi,
                    FirmaId = f.FirmaId,
                    Dil = f.Dil,
                    FilterValues = f.FilterValues.Select(fv => new M_FilterValues
                    {
                        Id = fv.Id,
                        Degeri = fv.Degeri
                    }).ToList()
                })
                .ToList();
        }
        /// <summary>
        /// Returns only Id and Degeri for the filter's values, and an empty list when the filter
        /// has none.
        /// </summary>
        public List<M_FilterValues> GetFilterValues(int filterId)
        {
            return _context.FilterValues
                .Where(fv => fv.FilterId == filterId)
                .Select(fv => new M_FilterValues
                {
                    Id = fv.Id,
                    Degeri = fv.Degeri
                })
                .ToList();
        }





        /// <summary>
        /// A language name and short code pair. FirmaGetir uses it to join a firm's language rows
        /// (by Parametre) to their codes.
        /// </summary>
        public class DilSabiti
        {
            public string DilName { get; set; }
            public string DilKisaltma { get; set; }
        }
    }
}
