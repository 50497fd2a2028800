/*
 * Checks company-level operations. FirmaGetir resolves a company from a full site URL and gathers
 * its theme, css, footer and active languages. FirmaBilgileri lists ready-made sites, and
 * KariyerGetir and FirmaEposta read the career settings and the company address. IletisimMesaj
 * stores a contact message. Some tests open CMS_PanelContext directly to see what the service
 * wrote.
 */
using System.Linq;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    [Collection("host")]
    public class FirmaTests
    {
        readonly IVeriServis servis;
        public FirmaTests(HostFixture f) { servis = f.Client; }

        [Fact]
        public void FirmaGetir_finds_the_company_by_its_domain_with_languages_theme_css_and_footer()
        {
            var tema = new Temalar { TemaName = "Mavi", TemaLayout = "tema-mavi" };
            var css = new Css { CssName = "Koyu", CssLayout = "koyu.css" };
            // The theme and css are saved before the footer and the company, so their generated
            // ids are already set when those rows refer to them.
            HostFixture.Ekle(tema, css);
            var footer = new Footer { TemaId = tema.Id, FooterName = "Alt", FooterLayout = "alt" };
            HostFixture.Ekle(footer);
            var firma = new Firmalar { FirmaAdi = "Acme", TemaId = tema.Id, CssId = css.Id, FooterId = footer.Id, IsAktif = true, SSL = true };
            HostFixture.Ekle(firma);
            HostFixture.Ekle(new Domain { FirmaId = firma.Id, DomainName = "acme.test", IsMain = true },
                 new Sabitler { FirmaId = firma.Id, Parametre = "Dil1", Deger = "Türkçe", Tur = "Diller", Durum = true },
                 new Sabitler { FirmaId = firma.Id, Parametre = "Dil2", Deger = "English", Tur = "Diller", Durum = true },
                 new Sabitler { FirmaId = firma.Id, Parametre = "Dil3", Deger = "Deutsch", Tur = "Diller", Durum = false });

            var sonuc = servis.FirmaGetir("https://www.acme.test/");

            Assert.Equal(firma.Id, sonuc.FirmaId);
            Assert.Equal("Acme", sonuc.FirmaAdi);
            Assert.True(sonuc.SSL);
            // Only the two languages with Durum true are expected, in Dil1, Dil2 order, each with
            // a short code: Türkçe becomes tr and English becomes en. Deutsch has Durum false and
            // is dropped.
            Assert.Equal(new[] { "Türkçe:tr", "English:en" }, sonuc.Diller.Select(d => d.DilName + ":" + d.DilKisaltma));
            Assert.Equal("tema-mavi", sonuc.Tema.TemaLayout);
            Assert.Equal("koyu.css", sonuc.Css.CssLayout);
            Assert.Equal("alt", sonuc.Footer.FooterLayout);
            Assert.Null(servis.FirmaGetir("http://bilinmeyen.test"));
        }

        [Fact]
        public void FirmaBilgileri_lists_active_ready_made_companies_with_logo_and_keywords_of_Dil1()
        {
            var hazir = new Firmalar { FirmaAdi = "Hazir", IsAktif = true, IsHazirSite = true };
            var ozel = new Firmalar { FirmaAdi = "Ozel", IsAktif = true, IsHazirSite = false };
            HostFixture.Ekle(hazir, ozel);
            HostFixture.Ekle(new Sabitler { FirmaId = hazir.Id, Parametre = "Logo", Deger = "logo.png", Dil = "Dil1", Onay = true, Durum = true },
                new Sabitler { FirmaId = hazir.Id, Parametre = "Keywords", Deger = "kalem", Dil = "Dil1", Onay = true, Durum = true },
                new Sabitler { FirmaId = hazir.Id, Parametre = "Logo", Deger = "logo-en.png", Dil = "Dil2", Onay = true, Durum = true });

            // Other tests add companies too, so the result is searched for this company's id
            // instead of being counted.
            var firmalar = servis.FirmaBilgileri();

            var bulunan = firmalar.Single(f => f.Id == hazir.Id);
            // Logo and Keywords come from the Dil1 settings; the Dil2 logo is not picked.
            Assert.Equal(("Hazir", "logo.png", "kalem"), (bulunan.FirmaAdi, bulunan.Logo, bulunan.Keywords));
            // IsHazirSite false keeps "Ozel" out, even though the company is active.
            Assert.DoesNotContain(firmalar, f => f.Id == ozel.Id);
        }

        [Fact]
        public void KariyerGetir_reads_the_career_settings_and_FirmaEposta_the_company_address()
        {
            var firma = HostFixture.Firma();
            HostFixture.Ekle(new Sabitler { FirmaId = firma.Id, Parametre = "KariyerBaslik", Deger = "Kariyer", Dil = "Dil1" },
                new Sabitler { FirmaId = firma.Id, Parametre = "KariyerIcerik", Deger = "Bize katılın", Dil = "Dil1" },
                new Sabitler { FirmaId = firma.Id, Parametre = "KariyerAktif", Deger = "1" });
            var eposta = new Firmalar { FirmaAdi = "Postali", EPosta = "ik@acme.test" };
            HostFixture.Ekle(eposta);

            var kariyer = servis.KariyerGetir(firma.Id, firma.Dil1);

            Assert.Equal(("Kariyer", "Bize katılın", "1"), (kariyer.KariyerBaslik, kariyer.KariyerIcerik, kariyer.KariyerIsAktif));
            Assert.Equal("ik@acme.test", servis.FirmaEposta(eposta.Id));
        }

        [Fact]
        public void KariyerGetir_logs_a_missing_setting_to_Loglar_and_returns_an_empty_model()
        {
            var firma = HostFixture.Firma();
            // Only the title is seeded, yet the returned title is expected to be null. One Loglar
            // row with an Email value is expected for this company.
            HostFixture.Ekle(new Sabitler { FirmaId = firma.Id, Parametre = "KariyerBaslik", Deger = "Kariyer", Dil = "Dil1" });

            var kariyer = servis.KariyerGetir(firma.Id, firma.Dil1);

            Assert.Null(kariyer.KariyerBaslik);
            // Single also asserts that exactly one log row exists for the company.
            using (var db = new CMS_PanelContext())
                Assert.NotNull(db.Loglars.Single(l => l.FirmaId == firma.Id).Email);
        }

        [Fact]
        public void IletisimMesaj_stores_the_message_of_the_contact_form()
        {
            var firma = HostFixture.Firma();

            servis.IletisimMesaj(firma.Id, "Ali Veli", "Merhaba");

            using (var db = new CMS_PanelContext())
            {
                // Single also asserts that exactly one message was stored for the company.
                var mesaj = db.IletisimMesaj.Single(m => m.FirmaId == firma.Id);
                Assert.Equal(("Ali Veli", "Merhaba"), (mesaj.SendFullName, mesaj.SendMessage));
            }
        }
    }
}
