/*
 * Checks the front-end search operations against a fresh company. It covers how SiteArama splits
 * title matches into products, categories and Haberler pages, the five-product limit of
 * ArananKelime, and how ArananKelime2 returns pages with their page types. Each run adds its own
 * company, so rows from other tests never match.
 */
using System.Linq;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    [Collection("host")]
    public class AramaTests
    {
        readonly IVeriServis servis;
        public AramaTests(HostFixture f) { servis = f.Client; }

        [Fact]
        public void Front_end_search_finds_products_categories_news_and_pages_by_title()
        {
            var firma = HostFixture.Firma();
            var haberler = new SayfaTur { FirmaId = firma.Id, SayfaTurAdi = "Haberler", Onay = true, Durum = true };
            var kurumsal = new SayfaTur { FirmaId = firma.Id, SayfaTurAdi = "Kurumsal", Onay = true, Durum = true };
            HostFixture.Ekle(haberler, kurumsal);
            Sayfalar Sayfa(int turId, string baslik) => new Sayfalar { FirmaId = firma.Id, SayfaTurId = turId, Baslik = baslik, Dil = "Dil1", Onay = true, Durum = true };
            HostFixture.Ekle(Sayfa(haberler.Id, "Yeni Kalem Fuari"), Sayfa(haberler.Id, "Bayram"), Sayfa(kurumsal.Id, "Kalem Tarihi"),
                new UrunKategori { FirmaId = firma.Id, Baslik = "Kalemler", Dil = "Dil1", Onay = true, Durum = true },
                new Urunler { FirmaId = firma.Id, Baslik = "Kursun Kalem", Dil = "Dil1", Onay = true, Durum = true },
                new Urunler { FirmaId = firma.Id, Baslik = "Pencil", Dil = "Dil2", Onay = true, Durum = true });
            for (int i = 0; i < 6; i++)
                HostFixture.Ekle(new Urunler { FirmaId = firma.Id, Baslik = "Defter " + i, Dil = "Dil1", Onay = true, Durum = true });

            // The expected matching ignores case: "kalem" finds "Kursun Kalem", "Kalemler" and
            // "Yeni Kalem Fuari". "Pencil" is left out because it is in Dil2. "Kalem Tarihi" is
            // left out of Haberler because its page type is Kurumsal.
            var arama = servis.SiteArama(firma.Id, firma.Dil1, "kalem");
            Assert.Equal(new[] { "Kursun Kalem" }, arama.Urunler.Select(u => u.Baslik));
            Assert.Equal(new[] { "Kalemler" }, arama.Kategoriler.Select(k => k.Baslik));
            Assert.Equal(new[] { "Yeni Kalem Fuari" }, arama.Haberler.Select(h => h.Baslik));

            // There are six "Defter" products. SiteArama returns all six, while ArananKelime is
            // expected to cap products at five and to return an empty Haberler list when no page
            // matches.
            Assert.Equal(6, servis.SiteArama(firma.Id, firma.Dil1, "defter").Urunler.Count);
            var ilkBes = servis.ArananKelime(firma.Id, firma.Dil1, "defter");
            Assert.Equal(5, ilkBes.Urunler.Count);
            Assert.Empty(ilkBes.Haberler);

            var sayfalar = servis.ArananKelime2(firma.Id, firma.Dil1, "kalem");
            // No order is asserted here, so both lists are sorted first. Both page types appear
            // because each has a matching page.
            Assert.Equal(new[] { "Kalem Tarihi", "Yeni Kalem Fuari" }, sayfalar.Sayfalar.Select(s => s.Baslik).OrderBy(b => b));
            Assert.Equal(new[] { "Haberler", "Kurumsal" }, sayfalar.SayfaTur.Select(t => t.SayfaTurAdi).OrderBy(a => a));
        }
    }
}
