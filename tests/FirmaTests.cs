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
            Assert.Equal(new[] { "Türkçe:tr", "English:en" }, sonuc.Diller.Select(d => d.DilName + ":" + d.DilKisaltma));
            Assert.Equal("tema-mavi", sonuc.Tema.TemaLayout);
            Assert.Equal("koyu.css", sonuc.Css.CssLayout);
            Assert.Equal("alt", sonuc.Footer.FooterLayout);
            Assert.Null(servis.FirmaGetir("http://bilinmeyen.test"));
        }
    }
}
