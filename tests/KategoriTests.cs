/*
 * Checks the product category queries: the full list in a language, the children of one category,
 * the category itself, and the top level. It also checks Faaliyet, which lists top-level
 * categories, or, for a company without categories, its uncategorised products.
 */
using System.Linq;
using DalveLix.ListModel;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    [Collection("host")]
    public class KategoriTests
    {
        readonly IVeriServis servis;
        public KategoriTests(HostFixture f) { servis = f.Client; }

        /// <summary>
        /// KategoriId is the parent id; null makes a top-level category.
        /// </summary>
        static UrunKategori Kategori(int firmaId, int? ustId, string baslik, int siraNo, string dil = "Dil1", bool onay = true) => new UrunKategori
        {
            FirmaId = firmaId, KategoriId = ustId, Baslik = baslik, SiraNo = siraNo, Dil = dil, Onay = onay, Durum = true
        };

        [Fact]
        public void Categories_list_all_one_children_and_top_level_of_the_language()
        {
            var firma = HostFixture.Firma();
            var baska = HostFixture.Firma();
            var kirtasiye = Kategori(firma.Id, null, "Kirtasiye", 4);
            var oyuncak = Kategori(firma.Id, null, "Oyuncak", 1);
            HostFixture.Ekle(kirtasiye, oyuncak, Kategori(firma.Id, null, "Taslak", 0, onay: false), Kategori(firma.Id, null, "Toys", 0, "Dil2"));
            HostFixture.Ekle(Kategori(firma.Id, kirtasiye.Id, "Defter", 3), Kategori(firma.Id, kirtasiye.Id, "Kalem", 2));
            var filtre = new Filtre { FirmaId = firma.Id, DilId = firma.Dil1 };

            // The full list is in SiraNo order across levels: Oyuncak 1, Kalem 2, Defter 3,
            // Kirtasiye 4. Taslak (unapproved) and Toys (Dil2) are left out.
            Assert.Equal(new[] { "Oyuncak", "Kalem", "Defter", "Kirtasiye" }, servis.KategorilerGetir(filtre).Select(k => k.Baslik));
            // Setting KategoriId on the same filter narrows KategorilerGetir to the children, the
            // same result as AltKategoriGetir. KategoriGetir instead returns the parent itself.
            filtre.KategoriId = kirtasiye.Id;
            Assert.Equal(new[] { "Kalem", "Defter" }, servis.KategorilerGetir(filtre).Select(k => k.Baslik));
            Assert.Equal(new[] { "Kalem", "Defter" }, servis.AltKategoriGetir(filtre).Select(k => k.Baslik));
            Assert.Equal(new[] { "Kirtasiye" }, servis.KategoriGetir(filtre).Select(k => k.Baslik));
            // The order of AnaKategoriListesi is not asserted, so the titles are sorted first.
            Assert.Equal(new[] { "Kirtasiye", "Oyuncak" }, servis.AnaKategoriListesi(firma.Id, firma.Dil1).Select(k => k.Baslik).OrderBy(b => b));
            Assert.Empty(servis.KategorilerGetir(new Filtre { FirmaId = firma.Id, DilId = baska.Dil1 }));
        }

        [Fact]
        public void Faaliyet_lists_top_level_categories_else_products_without_a_category()
        {
            var kategorili = HostFixture.Firma();
            var kirtasiye = Kategori(kategorili.Id, null, "Kirtasiye", 1);
            HostFixture.Ekle(kirtasiye, Kategori(kategorili.Id, null, "Oyuncak", 2));
            HostFixture.Ekle(Kategori(kategorili.Id, kirtasiye.Id, "Kalem", 1));
            var urunlu = HostFixture.Firma();
            // The product with UrunKategoriId 1 is expected to be left out of Faaliyet.
            HostFixture.Ekle(new Urunler { FirmaId = urunlu.Id, Dil = "Dil1", Baslik = "Danismanlik", Onay = true, Durum = true },
                new Urunler { FirmaId = urunlu.Id, Dil = "Dil1", UrunKategoriId = 1, Baslik = "Kategorili", Onay = true, Durum = true });

            var kategoriler = servis.Faaliyet(kategorili.Id, kategorili.Dil1);
            // The child "Kalem" is not listed; only top-level categories appear, each with
            // IsCategory true.
            Assert.Equal(new[] { "Kirtasiye", "Oyuncak" }, kategoriler.Select(f => f.Title).OrderBy(t => t));
            Assert.All(kategoriler, f => Assert.True(f.IsCategory));
            var urunler = servis.Faaliyet(urunlu.Id, urunlu.Dil1);
            Assert.Equal(new[] { "Danismanlik" }, urunler.Select(f => f.Title));
            Assert.False(urunler[0].IsCategory);
        }
    }
}
