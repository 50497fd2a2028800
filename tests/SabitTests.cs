/*
 * Checks the settings queries of IVeriServis against a shared host. Each test creates its own
 * company through HostFixture.Firma and adds Sabitler, Menuler or AnaSayfaYerlesim rows under that
 * company's Id with HostFixture.Ekle. It then calls one or more service methods and compares the
 * results. The rows mix approved and unapproved, active and inactive, and Dil0, Dil1 and Dil2
 * entries, so each assertion also shows which rows a query leaves out. Because every call passes
 * the new company's Id, rows added by other tests sit under other companies.
 */
using System.Linq;
using DalveLix.ListModel;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    /// <summary>Settings, languages, appearance, menus and the home page, all read from Sabitler.</summary>
    [Collection("host")]
    public class SabitTests
    {
        /// <summary>
        /// Set from the fixture's Client. xUnit builds a new instance of this class for each test,
        /// so only the fixture object is shared between tests.
        /// </summary>
        readonly IVeriServis servis;
        public SabitTests(HostFixture f) { servis = f.Client; }

        /// <summary>
        /// Builds a setting that is approved and active by default, so a test only changes the flag
        /// it checks. Dil and Tur stay null unless given, as with the language-free DefaultDil,
        /// DilSiraNo and MenuSiraNo rows.
        /// </summary>
        static Sabitler Sabit(int firmaId, string parametre, string deger, string dil = null, string tur = null) =>
            new Sabitler { FirmaId = firmaId, Parametre = parametre, Deger = deger, Dil = dil, Tur = tur, Onay = true, Durum = true };

        [Fact]
        public void SabitlerGetir_gives_the_language_settings_and_the_shared_Dil0_ones()
        {
            var firma = HostFixture.Firma();
            var kapali = Sabit(firma.Id, "Kapali", "x", "Dil1");
            // Kapali is in the queried language but unapproved, so it does not appear in the
            // expected result.
            kapali.Onay = false;
            HostFixture.Ekle(Sabit(firma.Id, "Logo", "logo.png", "Dil0"), Sabit(firma.Id, "Slogan", "Merhaba", "Dil1"), Sabit(firma.Id, "Slogan", "Hello", "Dil2"), kapali);

            // Only Dil1 is asked for. The expected pair shows that the Dil0 Logo row joins the
            // Dil1 rows, while the Dil2 Slogan=Hello row stays out.
            var sabitler = servis.SabitlerGetir(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1 });

            // The results are sorted before comparing, so the order the query returns them in is
            // not checked.
            Assert.Equal(new[] { "Logo=logo.png", "Slogan=Merhaba" }, sabitler.Select(s => s.Parametre + "=" + s.Deger).OrderBy(s => s));
        }

        [Fact]
        public void Languages_list_the_active_ones_with_their_default_short_code_and_order()
        {
            var firma = HostFixture.Firma();
            var pasif = Sabit(firma.Id, "Dil3", "Deutsch", tur: "Diller");
            // Dil3 is listed under Tur Diller but has Durum false, and it is not among the
            // expected Dil1 and Dil2.
            pasif.Durum = false;
            HostFixture.Ekle(pasif, Sabit(firma.Id, "DefaultDil", "Dil2"), Sabit(firma.Id, "DilKisaltma", "tr", "Dil1"), Sabit(firma.Id, "DilKisaltma", "en", "Dil2"),
                Sabit(firma.Id, "DilSiraNo", "2,1"));

            Assert.Equal(new[] { "Dil1", "Dil2" }, servis.SabitDillerGetir(new Filtre { FirmaId = firma.Id }).Select(d => d.Parametre).OrderBy(p => p));
            Assert.Equal("Dil2", servis.DefaultDill(firma.Id));
            Assert.Equal("en", servis.DilKisaltma("Dil2", firma.Id));
            // A language with no DilKisaltma row is expected to give null.
            Assert.Null(servis.DilKisaltma("Dil5", firma.Id));
            // DilSiraNo returns the setting row itself, and its Deger keeps the comma-separated
            // text exactly as it was stored.
            Assert.Equal("2,1", servis.DilSiraNo(firma.Id).Deger);
        }

        [Fact]
        public void Appearance_reads_colours_fonts_and_the_footer_of_the_language()
        {
            var firma = HostFixture.Firma();
            HostFixture.Ekle(Sabit(firma.Id, "UstMenuColor", "#111"), Sabit(firma.Id, "ButonRengi", "#222"),
                Sabit(firma.Id, "AnaBaslikRengi", "#333"), Sabit(firma.Id, "FormAlaniArkaPlanRengi", "#444"),
                Sabit(firma.Id, "SiteFont", "Arial"), Sabit(firma.Id, "UstMenuFont", "Roboto"), Sabit(firma.Id, "AltMenuFont", "Lato"), Sabit(firma.Id, "BaslikFont", "Oswald"),
                Sabit(firma.Id, "FooterIcerik", "Alt yazı", "Dil1"), Sabit(firma.Id, "FooterLogo", "alt.png", "Dil1"), Sabit(firma.Id, "FooterLink", "/iletisim", "Dil1"),
                Sabit(firma.Id, "FooterIcerik", "Footer", "Dil2"));

            var renk = servis.RenkGetir(firma.Id);
            // BaslikRengi was never added, so it is expected as null, while the stored colours
            // come through one to one. AnaBaslikRengi is a separate key from BaslikRengi.
            Assert.Equal(("#111", "#222", null), (renk.UstMenuColor, renk.ButonRengi, renk.BaslikRengi));
            Assert.Equal(("#333", "#444"), (renk.AnaBaslikRengi, renk.FormAlaniArkaPlanRengi));
            var font = servis.FontGetir(firma.Id);
            Assert.Equal(("Arial", "Roboto", "Lato", "Oswald"), (font.SiteFont, font.UstMenuFont, font.AltMenuFont, font.BaslikFont));
            // The footer is read for Dil1, so the Dil2 FooterIcerik row with the text Footer must
            // not replace Alt yazı.
            var footer = servis.FooterGetir(firma.Id, firma.Dil1);
            Assert.Equal(("Alt yazı", "alt.png", "/iletisim"), (footer.FooterIcerik, footer.FooterLogo, footer.FooterLink));
        }

        [Fact]
        public void Menus_come_from_the_active_menu_settings_and_the_Menuler_table_of_the_language()
        {
            var firma = HostFixture.Firma();
            var kapali = Sabit(firma.Id, "Urunler", "0", "Dil1", "MenuAyarlari");
            // Urunler is a Dil1 menu setting with Durum false, so it is missing from MenuGetir's
            // expected result.
            kapali.Durum = false;
            HostFixture.Ekle(Sabit(firma.Id, "Hakkimizda", "1", "Dil1", "MenuAyarlari"), Sabit(firma.Id, "About", "1", "Dil2", "MenuAyarlari"), kapali,
                Sabit(firma.Id, "MenuSiraNo", "3,1,2"),
                new Menuler { FirmaId = firma.Id, Parametre = "Blog", Deger = "/blog", SiraNo = 2, Dil = "Dil1", IsAktif = true },
                new Menuler { FirmaId = firma.Id, Parametre = "Eski", Deger = "/eski", SiraNo = 1, Dil = "Dil1", IsAktif = false });

            // Only Hakkimizda is expected: About is Dil2, Urunler is inactive, and the Blog row
            // from Menuler is not part of this result.
            Assert.Equal(new[] { "Hakkimizda" }, servis.MenuGetir(firma.Id, firma.Dil1).Select(m => m.Parametre));
            // Single requires exactly one row, so the inactive Eski must be left out. Only the
            // active Dil1 Blog row remains. Its flag is read back through IsAkif.
            var deneme = servis.MenuGetirDeneme(firma.Id, firma.Dil1).Single();
            Assert.Equal(("Blog", "/blog", 2, true), (deneme.Parametre, deneme.Deger, deneme.SiraNo, deneme.IsAkif));
            Assert.Equal("3,1,2", servis.MenuSiraNo(firma.Id).Deger);
        }

        [Fact]
        public void Home_page_reads_its_texts_and_sections_in_the_language()
        {
            var firma = HostFixture.Firma();
            HostFixture.Ekle(Sabit(firma.Id, "AnasayfaAciklama", "İçerik", "Dil1"), Sabit(firma.Id, "AnaSayfaAciklamaBaslik", "Başlık", "Dil1"),
                Sabit(firma.Id, "AnasayfaAciklama", "Content", "Dil2"),
                new AnaSayfaYerlesim { FirmaId = firma.Id, Dil = "Dil1", BolumAdi = "Slider", Parametre = "slider", SiraNo = 1 },
                new AnaSayfaYerlesim { FirmaId = firma.Id, Dil = "Dil2", BolumAdi = "News", Parametre = "news", SiraNo = 1 });

            var icerik = servis.AnasayfaIcerik(firma.Id, firma.Dil1);
            // Resim is expected as null because no image setting was added. Icerik and Baslik come
            // from the Dil1 rows, not from the Dil2 Content row.
            Assert.Equal(("İçerik", "Başlık", null), (icerik.Icerik, icerik.Baslik, icerik.Resim));
            // News has the same SiraNo but is under Dil2, so only the Dil1 section Slider is
            // listed.
            Assert.Equal(new[] { "Slider" }, servis.AnaSayfaYerlesim(firma.Id, firma.Dil1).Select(y => y.BolumAdi));
        }
    }
}
