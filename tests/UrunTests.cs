/*
 * Checks the product queries of IVeriServis against rows each test adds for a new company. The
 * queries cover lists by category and by company and language, single-product lookups, the
 * category links of a product, and title search. Categories are added before products because
 * products take the category Id through UrunKategoriId. Each setup also adds decoys in another
 * language, in another category or unapproved, so the assertions show what each query leaves out
 * and in which SiraNo order the rest come back.
 */
using System.Linq;
using DalveLix.ListModel;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    [Collection("host")]
    public class UrunTests
    {
        readonly IVeriServis servis;
        public UrunTests(HostFixture f) { servis = f.Client; }

        /// <summary>
        /// Products default to approved and active, with Url set to the lower-cased title. siraNo
        /// is always given because the list tests check ordering by it.
        /// </summary>
        static Urunler Urun(int firmaId, string dil, int? kategoriId, string baslik, int siraNo, bool onay = true) =>
            new Urunler { FirmaId = firmaId, Dil = dil, UrunKategoriId = kategoriId, Baslik = baslik, SiraNo = siraNo, Onay = onay, Durum = true, Url = baslik.ToLower() };

        [Fact]
        public void KategoriyeGoreUrunler_returns_the_category_products_in_the_language_by_SiraNo()
        {
            var firma = HostFixture.Firma();
            var kategori = new UrunKategori { FirmaId = firma.Id, Dil = "Dil1", Baslik = "Kalemler" };
            var diger = new UrunKategori { FirmaId = firma.Id, Dil = "Dil1", Baslik = "Defterler" };
            HostFixture.Ekle(kategori, diger);
            // İkinci, with SiraNo 2, is added before Birinci, with 1, so the expected Birinci then
            // İkinci shows sorting by SiraNo rather than by insertion.
            HostFixture.Ekle(Urun(firma.Id, "Dil1", kategori.Id, "İkinci", 2), Urun(firma.Id, "Dil1", kategori.Id, "Birinci", 1),
                Urun(firma.Id, "Dil1", diger.Id, "Defter", 0), Urun(firma.Id, "Dil2", kategori.Id, "Pen", 0));

            var urunler = servis.KategoriyeGoreUrunler(firma.Id, firma.Dil1, kategori.Id);

            Assert.Equal(new[] { "Birinci", "İkinci" }, urunler.Select(u => u.Baslik));
        }

        [Fact]
        public void The_product_lists_and_single_product_take_approved_products_of_the_company_language()
        {
            var firma = HostFixture.Firma();
            var baska = HostFixture.Firma();
            var kategori = new UrunKategori { FirmaId = firma.Id, Dil = "Dil1", Baslik = "Kalemler" };
            HostFixture.Ekle(kategori);
            var kalem = Urun(firma.Id, "Dil1", kategori.Id, "Kalem", 2);
            var silgi = Urun(firma.Id, "Dil1", null, "Silgi", 1);
            HostFixture.Ekle(kalem, silgi, Urun(firma.Id, "Dil1", null, "Taslak", 0, onay: false), Urun(firma.Id, "Dil2", null, "Eraser", 0));

            // Silgi, with SiraNo 1, comes before Kalem, with 2. The unapproved Taslak and the Dil2
            // Eraser are excluded, and Silgi is listed even though it has no category.
            Assert.Equal(new[] { "Silgi", "Kalem" }, servis.UrunlerGetir(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1 }).Select(u => u.Baslik));
            Assert.Equal(new[] { "Kalem" }, servis.UrunleriGetir(firma.Id, firma.Dil1, kategori.Id).Select(u => u.Baslik));
            Assert.Empty(servis.UrunlerGetir(new Filtre { FirmaId = firma.Id, DilId = baska.Dil1 }));

            Assert.Equal("Kalem", servis.UrunGetir(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1, UrunId = kalem.Id }).Baslik);
            Assert.Equal("Silgi", servis.UrunuGetir(firma.Id, firma.Dil1, silgi.Id).Baslik);
            // A product asked for in the wrong language gives an object whose Id is 0, whereas
            // UrunResim gives null in the same case.
            Assert.Equal(0, servis.UrunuGetir(firma.Id, firma.Dil2, silgi.Id).Id);
        }

        [Fact]
        public void UrunResim_returns_the_product_entity_and_null_for_another_language()
        {
            var firma = HostFixture.Firma();
            var kategori = new UrunKategori { FirmaId = firma.Id, Dil = "Dil1", Baslik = "Kalemler" };
            HostFixture.Ekle(kategori);
            var kalem = Urun(firma.Id, "Dil1", kategori.Id, "Kalem", 1);
            kalem.Resim1 = "kalem.jpg";
            HostFixture.Ekle(kalem, Urun(firma.Id, "Dil1", kategori.Id, "Silgi", 2));

            // The arguments are passed as company, product Id and then language. The entity comes
            // back with Resim1 and UrunKategoriId as they were stored.
            var urun = servis.UrunResim(firma.Id, kalem.Id, firma.Dil1);

            Assert.Equal("kalem.jpg", urun.Resim1);
            Assert.Equal(kategori.Id, urun.UrunKategoriId);
            Assert.Null(servis.UrunResim(firma.Id, kalem.Id, firma.Dil2));
        }

        [Fact]
        public void UrunKategoriBaglamalar_lists_the_category_ids_linked_to_the_product()
        {
            // The links use fixed product Ids that are not tied to any company, and the 9002 link
            // must not appear among the ids returned for 9001.
            HostFixture.Ekle(new UrunKategoriBaglama { UrunId = 9001, KategoriId = 3 }, new UrunKategoriBaglama { UrunId = 9001, KategoriId = 5 },
                new UrunKategoriBaglama { UrunId = 9002, KategoriId = 7 });

            Assert.Equal(new[] { 3, 5 }, servis.UrunKategoriBaglamalar(9001).OrderBy(k => k));
        }

        [Fact]
        public void UrunAra_matches_titles_ignoring_case_and_lists_all_for_an_empty_word()
        {
            var firma = HostFixture.Firma();
            HostFixture.Ekle(Urun(firma.Id, "Dil1", null, "KALEMLIK", 2), Urun(firma.Id, "Dil1", null, "Silgi", 1), Urun(firma.Id, "Dil1", null, "Kalem", 3));

            // Lower-case kalem matches KALEMLIK and Kalem regardless of case. They come back in
            // SiraNo order, 2 then 3, and Silgi does not match.
            Assert.Equal(new[] { "KALEMLIK", "Kalem" }, servis.UrunAra(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1, AranacakKelime = "kalem" }).Select(u => u.Baslik));
            // An empty word matches all three products of the company and language.
            Assert.Equal(3, servis.UrunAra(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1, AranacakKelime = "" }).Count);
        }
    }
}
