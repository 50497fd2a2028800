/*
 * Covers the page queries of IVeriServis: single pages with their ancestor and child lists,
 * filtered page lists, and page types. It also covers special pages, which are found either
 * through a setting that holds a page Id or through the name of the page type. Each test makes its
 * own company, then adds SayfaTur rows and then pages that point at the types' Ids. For nesting, a
 * page points at its parent page's Id through KategoriId. Those Ids are read only after the entity
 * has gone through HostFixture.Ekle, so types and parents are added before the rows that refer to
 * them.
 */
using System.Linq;
using DalveLix.ListModel;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    [Collection("host")]
    public class SayfaTests
    {
        readonly IVeriServis servis;
        public SayfaTests(HostFixture f) { servis = f.Client; }

        /// <summary>
        /// Pages default to Dil1, approved and active. Url is the lower-cased title, so Yaprak is
        /// looked up as yaprak. ustId becomes KategoriId, which is the parent link the chain is
        /// built from.
        /// </summary>
        static Sayfalar Sayfa(int firmaId, int? turId, int? ustId, string baslik, string dil = "Dil1", bool onay = true) => new Sayfalar
        {
            FirmaId = firmaId, SayfaTurId = turId, KategoriId = ustId, Baslik = baslik, Url = baslik.ToLower(), Dil = dil, Onay = onay, Durum = true
        };

        [Fact]
        public void SayfaGetir_by_url_by_id_and_by_default_builds_the_parent_chain_and_children()
        {
            var firma = HostFixture.Firma();
            var tur = new SayfaTur { FirmaId = firma.Id, SayfaTurAdi = "Kurumsal" };
            HostFixture.Ekle(tur);
            var kok = Sayfa(firma.Id, tur.Id, null, "Kok");
            HostFixture.Ekle(kok);
            var orta = Sayfa(firma.Id, tur.Id, kok.Id, "Orta");
            HostFixture.Ekle(orta);
            var yaprak = Sayfa(firma.Id, tur.Id, orta.Id, "Yaprak");
            // Taslak shares Orta's parent but is unapproved. Root is the only Dil2 page, and the
            // default lookup further down depends on that.
            HostFixture.Ekle(yaprak, Sayfa(firma.Id, tur.Id, orta.Id, "Taslak", onay: false), Sayfa(firma.Id, tur.Id, null, "Root", "Dil2"));

            var yaprakSayfa = servis.SayfaGetir(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1, URL = "yaprak" });
            Assert.Equal(yaprak.Id, yaprakSayfa.Id);
            // RootList runs from the top ancestor down to the page itself, which gives three
            // entries for a page two levels deep. AllList is also expected to count three.
            Assert.Equal(new[] { "Kok", "Orta", "Yaprak" }, yaprakSayfa.RootList.Select(s => s.Baslik));
            Assert.Empty(yaprakSayfa.ChildrenList);
            Assert.Equal(3, yaprakSayfa.AllList.Count);

            var ortaSayfa = servis.SayfaGetir(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1, SayfaId = orta.Id });
            Assert.Equal(new[] { "Kok", "Orta" }, ortaSayfa.RootList.Select(s => s.Baslik));
            // Orta's children list only Yaprak, so the unapproved Taslak under the same parent is
            // left out.
            Assert.Equal(new[] { "Yaprak" }, ortaSayfa.ChildrenList.Select(s => s.Baslik));

            // With neither URL nor SayfaId given, a page of the language is returned. In Dil2 the
            // only candidate is Root, so its chain contains only itself.
            var varsayilan = servis.SayfaGetir(new Filtre { FirmaId = firma.Id, DilId = firma.Dil2 });
            Assert.Equal("Root", varsayilan.Baslik);
            Assert.Equal(new[] { "Root" }, varsayilan.RootList.Select(s => s.Baslik));

            // An unknown URL is expected to give null.
            Assert.Null(servis.SayfaGetir(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1, URL = "yok" }));
        }

        [Fact]
        public void SayfalarGetir_filters_by_type_and_parent_and_returns_nothing_for_another_company_language()
        {
            var firma = HostFixture.Firma();
            var baska = HostFixture.Firma();
            var tur = new SayfaTur { FirmaId = firma.Id, SayfaTurAdi = "Haberler" };
            var diger = new SayfaTur { FirmaId = firma.Id, SayfaTurAdi = "Kurumsal" };
            HostFixture.Ekle(tur, diger);
            // Ust has the other type, so the SayfaTurId filter must not return it. It serves only
            // as the parent for the KategoriId filter.
            var ust = Sayfa(firma.Id, diger.Id, null, "Ust");
            HostFixture.Ekle(ust);
            HostFixture.Ekle(Sayfa(firma.Id, tur.Id, ust.Id, "Haber 1"), Sayfa(firma.Id, tur.Id, null, "Haber 2", onay: false), Sayfa(firma.Id, tur.Id, null, "News", "Dil2"));

            // Haber 2 is unapproved yet expected here, so this filter keeps pages with Onay false.
            // News is Dil2 and stays out.
            Assert.Equal(new[] { "Haber 1", "Haber 2" }, servis.SayfalarGetir(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1, SayfaTurId = tur.Id }).Select(s => s.Baslik).OrderBy(b => b));
            Assert.Equal(new[] { "Haber 1" }, servis.SayfalarGetir(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1, KategoriId = ust.Id }).Select(s => s.Baslik));
            // DilId is the second company's Dil1 while FirmaId stays this company's, and none of
            // this company's pages match.
            Assert.Empty(servis.SayfalarGetir(new Filtre { FirmaId = firma.Id, DilId = baska.Dil1 }));
        }

        [Fact]
        public void SayfaTurleriGetir_lists_the_company_page_types_by_SiraNo()
        {
            var firma = HostFixture.Firma();
            // The third type has a different FirmaId and must not be listed. The expected order,
            // Kurumsal then Haberler, follows SiraNo 1 then 2 rather than the order of insertion.
            HostFixture.Ekle(new SayfaTur { FirmaId = firma.Id, SayfaTurAdi = "Haberler", SiraNo = 2 }, new SayfaTur { FirmaId = firma.Id, SayfaTurAdi = "Kurumsal", SiraNo = 1 },
                new SayfaTur { FirmaId = firma.Id + 1000, SayfaTurAdi = "Baska" });

            Assert.Equal(new[] { "Kurumsal", "Haberler" }, servis.SayfaTurleriGetir(new Filtre { FirmaId = firma.Id }).Select(t => t.SayfaTurAdi));
        }

        [Fact]
        public void Special_pages_set_by_a_setting_give_that_page_and_its_type()
        {
            var firma = HostFixture.Firma();
            var tur = new SayfaTur { FirmaId = firma.Id, SayfaTurAdi = "Kurumsal" };
            HostFixture.Ekle(tur);
            var hakkimizda = Sayfa(firma.Id, tur.Id, null, "Hakkimizda");
            var imalat = Sayfa(firma.Id, tur.Id, null, "Imalat");
            var iletisim = Sayfa(firma.Id, tur.Id, null, "Iletisim");
            HostFixture.Ekle(hakkimizda, imalat, iletisim);
            // Each setting stores a page Id as text in Deger under its own key, and the contact
            // key is spelled İletişimId.
            HostFixture.Ekle(new Sabitler { FirmaId = firma.Id, Dil = "Dil1", Parametre = "HakkimizdaId", Deger = hakkimizda.Id.ToString() },
                new Sabitler { FirmaId = firma.Id, Dil = "Dil1", Parametre = "ImalatlarimizId", Deger = imalat.Id.ToString() },
                new Sabitler { FirmaId = firma.Id, Dil = "Dil1", Parametre = "İletişimId", Deger = iletisim.Id.ToString() });

            var sonuc = servis.HakkimizdaGetir(firma.Id, firma.Dil1);
            // The result carries the page Id taken from the setting together with the type Id of
            // that page.
            Assert.Equal((hakkimizda.Id, tur.Id), (sonuc.SayfaId, sonuc.SayfaTurId));
            Assert.Equal(imalat.Id, servis.ImalatlarimizGetir(firma.Id, firma.Dil1).SayfaId);
            Assert.Equal(iletisim.Id, servis.IletisimGetir(firma.Id, firma.Dil1).SayfaId);
        }

        [Fact]
        public void Special_pages_by_type_name_give_the_active_page_of_the_type_or_zero()
        {
            var firma = HostFixture.Firma();
            var adlar = new[] { "Haberler", "KVKK", "Referanslar", "Editor", "Sayfa1", "Sayfa2", "Sayfa3" };
            var turler = adlar.Select(a => new SayfaTur { FirmaId = firma.Id, SayfaTurAdi = a }).ToArray();
            HostFixture.Ekle(turler);
            var sayfalar = turler.Select(t => Sayfa(firma.Id, t.Id, null, t.SayfaTurAdi)).ToArray();
            HostFixture.Ekle(sayfalar);
            // Each type also gets a Dil2 twin page, so every lookup has to pick the Dil1 page by
            // language as well as by type name.
            HostFixture.Ekle(turler.Select(t => (object)Sayfa(firma.Id, t.Id, null, "en " + t.SayfaTurAdi, "Dil2")).ToArray());

            var sonuclar = new[]
            {
                servis.HaberlerGetir(firma.Id, firma.Dil1), servis.KvkkGetir(firma.Id, firma.Dil1), servis.ReferansGetir(firma.Id, firma.Dil1),
                servis.EditorGetir(firma.Id, firma.Dil1), servis.Sayfa1(firma.Id, firma.Dil1), servis.Sayfa2(firma.Id, firma.Dil1), servis.Sayfa3(firma.Id, firma.Dil1)
            };
            // Results are matched to sayfalar by position, so the array of calls follows the order
            // of adlar.
            Assert.Equal(sayfalar.Select(s => (s.Id, s.SayfaTurId.Value)), sonuclar.Select(s => (s.SayfaId, s.SayfaTurId)));

            var bos = HostFixture.Firma();
            var haber = servis.HaberlerGetir(bos.Id, bos.Dil1);
            // No types or pages were added for bos, and the expected result then holds zeros
            // rather than being null.
            Assert.Equal((0, 0), (haber.SayfaId, haber.SayfaTurId));
        }
    }
}
