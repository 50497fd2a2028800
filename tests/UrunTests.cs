using System.Linq;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    [Collection("host")]
    public class UrunTests
    {
        readonly IVeriServis servis;
        public UrunTests(HostFixture f) { servis = f.Client; }

        [Fact]
        public void KategoriyeGoreUrunler_returns_the_category_products_in_the_language_by_SiraNo()
        {
            var firma = new Firmalar { FirmaAdi = "Kategorili" };
            HostFixture.Ekle(firma);
            var dil = new Sabitler { FirmaId = firma.Id, Parametre = "Dil1", Tur = "Diller", Durum = true };
            var kategori = new UrunKategori { FirmaId = firma.Id, Dil = "Dil1", Baslik = "Kalemler" };
            var diger = new UrunKategori { FirmaId = firma.Id, Dil = "Dil1", Baslik = "Defterler" };
            HostFixture.Ekle(dil, kategori, diger);
            HostFixture.Ekle(
                new Urunler { FirmaId = firma.Id, Dil = "Dil1", UrunKategoriId = kategori.Id, Baslik = "İkinci", SiraNo = 2, Onay = true, Durum = true },
                new Urunler { FirmaId = firma.Id, Dil = "Dil1", UrunKategoriId = kategori.Id, Baslik = "Birinci", SiraNo = 1, Onay = true, Durum = true },
                new Urunler { FirmaId = firma.Id, Dil = "Dil1", UrunKategoriId = diger.Id, Baslik = "Defter", SiraNo = 0, Onay = true, Durum = true },
                new Urunler { FirmaId = firma.Id, Dil = "Dil2", UrunKategoriId = kategori.Id, Baslik = "Pen", SiraNo = 0, Onay = true, Durum = true });

            var urunler = servis.KategoriyeGoreUrunler(firma.Id, dil.Id, kategori.Id);

            Assert.Equal(new[] { "Birinci", "İkinci" }, urunler.Select(u => u.Baslik));
        }
    }
}
