/*
 * Tests the site search, which relies on a separate stub process. SqlServerStub starts that
 * process when xUnit creates the class fixture and kills it on Dispose, so the process lives
 * across all tests of SiteSearchTests. The test adds pages for two companies and both languages.
 * It expects only the matching, active pages of the requested company and language to come back.
 */
using System;
using System.Diagnostics;
using System.Linq;
using DalveLix.ListModel;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    /// <summary>Runs stubs/sqlserver.py over the test database, where the SiteSearch setting points.</summary>
    public class SqlServerStub : IDisposable
    {
        public const int Port = 8714;
        /// <summary>
        /// Started from the field initializer, so the process is already running when the fixture
        /// has been constructed.
        /// </summary>
        readonly Process islem = HostFixture.Baslat(Port, "sqlserver.py", HostFixture.Veritabani, Port);

        public void Dispose() { islem.Kill(); }
    }

    [Collection("host")]
    public class SiteSearchTests : IClassFixture<SqlServerStub>
    {
        readonly IVeriServis servis;
        public SiteSearchTests(HostFixture f, SqlServerStub s) { servis = f.Client; }

        [Fact]
        public void SiteSearch_finds_the_company_pages_and_categories_of_the_language_by_title()
        {
            var firma = HostFixture.Firma();
            var baska = HostFixture.Firma("Baska");
            // Url is the lower-cased title with spaces turned into dashes, and Resim is the title
            // plus .jpg. For example, Kalem Ucu gives /kalem-ucu and Kalem Ucu.jpg, and the
            // expected strings rebuild these values.
            Sayfalar Sayfa(int firmaId, string baslik, string dil = "Dil1", bool durum = true) => new Sayfalar
            {
                FirmaId = firmaId, Baslik = baslik, Url = "/" + baslik.ToLower().Replace(' ', '-'), Resim = baslik + ".jpg", Dil = dil, Onay = true, Durum = durum
            };
            var kategori = Sayfa(firma.Id, "Kalem Grubu");
            HostFixture.Ekle(kategori);
            var altSayfa = Sayfa(firma.Id, "Kalem Ucu");
            altSayfa.KategoriId = kategori.Id;
            HostFixture.Ekle(altSayfa, Sayfa(firma.Id, "Silgi"), Sayfa(firma.Id, "Kalem Eski", durum: false),
                Sayfa(firma.Id, "Kalem English", "Dil2"), Sayfa(baska.Id, "Kalem Baska"));

            var bulunan = servis.SiteSearch(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1, AranacakKelime = "kalem" });

            // Kalem Grubu, which Kalem Ucu points to through KategoriId, is expected with Tur
            // Kategori, and Kalem Ucu with Tur Sayfa. The inactive, Dil2 and other-company matches
            // are all excluded.
            Assert.Equal(new[] { "Kalem Grubu Kategori /kalem-grubu Kalem Grubu.jpg " + kategori.Id, "Kalem Ucu Sayfa /kalem-ucu Kalem Ucu.jpg " + altSayfa.Id },
                bulunan.Select(b => string.Join(" ", b.Baslik, b.Tur, b.Link, b.Resim, b.Id)).OrderBy(b => b));
            Assert.Empty(servis.SiteSearch(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1, AranacakKelime = "yok" }));
        }
    }
}
