/*
 * Checks the gallery operations: gallery types, the galleries of a page or a product, and gallery
 * images. Each is filtered by company, approval and language, and ordered by SiraNo. The second
 * test checks the GaleriTurId filter and that a language id belonging to another company matches
 * nothing.
 */
using System.Linq;
using DalveLix.ListModel;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    [Collection("host")]
    public class GaleriTests
    {
        readonly IVeriServis servis;
        public GaleriTests(HostFixture f) { servis = f.Client; }

        [Fact]
        public void Galleries_of_a_page_and_of_a_product_come_with_their_images_by_SiraNo()
        {
            var firma = HostFixture.Firma();
            var tur = new GaleriTur { FirmaId = firma.Id, GaleriTur1 = "Resim", Onay = true };
            // The unapproved "Eski" type must not be listed.
            HostFixture.Ekle(tur, new GaleriTur { FirmaId = firma.Id, GaleriTur1 = "Eski", Onay = false });
            Galeri Galeri(string ad, int? sayfaId, int? urunId, int siraNo, string dil = "Dil1") => new Galeri
            {
                FirmaId = firma.Id, GaleriTurId = tur.Id, SayfaId = sayfaId, UrunId = urunId, GaleriAd = ad, SiraNo = siraNo, Dil = dil, Onay = true, Durum = true
            };
            var urunGalerisi = Galeri("Ürün", null, 501, 1);
            // Page galleries are inserted out of order, so the expected "Sayfa A", "Sayfa B" shows
            // sorting by SiraNo rather than by insertion.
            HostFixture.Ekle(Galeri("Sayfa B", 401, null, 2), Galeri("Sayfa A", 401, null, 1), urunGalerisi, Galeri("Product", null, 501, 0, "Dil2"));
            GaleriResimler Resim(string resim, int siraNo, bool onay = true) => new GaleriResimler
            {
                FirmaId = firma.Id, GaleriId = urunGalerisi.Id, Resim = resim, SiraNo = siraNo, Onay = onay, Durum = true
            };
            // Images are also inserted out of order. "gizli.jpg" has SiraNo 0, so it would come
            // first if its Onay false did not exclude it.
            HostFixture.Ekle(Resim("2.jpg", 2), Resim("1.jpg", 1), Resim("gizli.jpg", 0, onay: false));

            Assert.Equal(new[] { "Resim" }, servis.GaleriTurleriGetir(new Filtre { FirmaId = firma.Id }).Select(t => t.GaleriTur1));
            Assert.Equal(new[] { "Sayfa A", "Sayfa B" }, servis.GalerilerGetir(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1, SayfaId = 401 }).Select(g => g.GaleriAd));
            // The Dil2 "Product" gallery of the same product is left out.
            Assert.Equal(new[] { "Ürün" }, servis.UrunResimleri(firma.Id, 501, firma.Dil1).Select(g => g.GaleriAd));
            Assert.Equal(new[] { "1.jpg", "2.jpg" }, servis.GaleriResimleriGetir(new Filtre { FirmaId = firma.Id, GaleriId = urunGalerisi.Id }).Select(r => r.Resim));
            Assert.Equal(new[] { "1.jpg", "2.jpg" }, servis.UrunGaleriResimleri(firma.Id, 501, tur.Id, firma.Dil1).Select(r => r.Resim));
            // Product 502 has no gallery, and the expected result is null, not an empty list.
            Assert.Null(servis.UrunGaleriResimleri(firma.Id, 502, tur.Id, firma.Dil1));
        }

        [Fact]
        public void A_gallery_type_alone_keeps_its_galleries_and_a_language_of_another_company_gives_none()
        {
            var firma = HostFixture.Firma();
            var baska = HostFixture.Firma();
            Galeri Galeri(string ad, int galeriTurId) => new Galeri { FirmaId = firma.Id, GaleriTurId = galeriTurId, GaleriAd = ad, Dil = "Dil1", Onay = true, Durum = true };
            // No GaleriTur rows with ids 1 and 2 are seeded; the galleries carry those type ids
            // anyway.
            HostFixture.Ekle(Galeri("Tür 1", 1), Galeri("Tür 2", 2));

            Assert.Equal(new[] { "Tür 1" }, servis.GalerilerGetir(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1, GaleriTurId = 1 }).Select(g => g.GaleriAd));
            Assert.Equal(2, servis.GalerilerGetir(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1 }).Count);
            // DilId is a Sabitler row id, not a slot name. The Dil1 id of another company is
            // expected to return no galleries here.
            Assert.Empty(servis.GalerilerGetir(new Filtre { FirmaId = firma.Id, DilId = baska.Dil1 }));
        }
    }
}
