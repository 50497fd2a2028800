/*
 * Seeds each of four visual material kinds (Banner, PopUp, Parallax and SosyalAglar) with two
 * approved Dil1 items, one unapproved item and one Dil2 item. Each list operation is then expected
 * to return just the two approved Dil1 items, ordered by SiraNo.
 */
using System.Linq;
using DalveLix.ListModel;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    [Collection("host")]
    public class GorselTests
    {
        readonly IVeriServis servis;
        public GorselTests(HostFixture f) { servis = f.Client; }

        [Fact]
        public void Each_kind_of_visual_material_lists_its_approved_items_in_the_language_by_SiraNo()
        {
            var firma = HostFixture.Firma();
            var baska = HostFixture.Firma();
            GorselMateryaller Gorsel(string tur, string baslik, int siraNo, string dil = "Dil1", bool onay = true) => new GorselMateryaller
            {
                FirmaId = firma.Id, Tur = tur, Baslik = baslik, SiraNo = siraNo, Dil = dil, Onay = onay, Durum = true
            };
            foreach (var tur in new[] { "Banner", "PopUp", "Parallax", "SosyalAglar" })
                HostFixture.Ekle(Gorsel(tur, tur + " 2", 2), Gorsel(tur, tur + " 1", 1), Gorsel(tur, tur + " gizli", 0, onay: false), Gorsel(tur, tur + " en", 0, "Dil2"));
            var filtre = new Filtre { FirmaId = firma.Id, DilId = firma.Dil1 };

            Assert.Equal(new[] { "Banner 1", "Banner 2" }, servis.BannerlarGetir(filtre).Select(g => g.Baslik));
            Assert.Equal(new[] { "PopUp 1", "PopUp 2" }, servis.PopUplarGetir(filtre).Select(g => g.Baslik));
            Assert.Equal(new[] { "Parallax 1", "Parallax 2" }, servis.ParalaxlarGetir(filtre).Select(g => g.Baslik));
            Assert.Equal(new[] { "SosyalAglar 1", "SosyalAglar 2" }, servis.SosyalAglarGetir(filtre).Select(g => g.Baslik));
            // ParallaxGetir returns one item; which of the two is not asserted, only its prefix.
            Assert.StartsWith("Parallax ", servis.ParallaxGetir(firma.Id, firma.Dil1).Baslik);
            // A company with no visual material gives null.
            Assert.Null(servis.ParallaxGetir(baska.Id, baska.Dil1));
        }
    }
}
