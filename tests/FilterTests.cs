/*
 * Seeds filters with their values for one company and checks each filter lookup. The lookups are
 * by company and language, by filter id, the values of one filter, and the filters linked to a
 * category or a product.
 */
using System.Linq;
using DalveLix.ListModel;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    [Collection("host")]
    public class FilterTests
    {
        readonly IVeriServis servis;
        public FilterTests(HostFixture f) { servis = f.Client; }

        [Fact]
        public void Filters_come_with_their_values_by_company_language_category_and_product()
        {
            var firma = HostFixture.Firma();
            var renk = new Filter { FirmaId = firma.Id, Dil = "Dil1", Adi = "Renk" };
            var boyut = new Filter { FirmaId = firma.Id, Dil = "Dil1", Adi = "Boyut" };
            // The Dil2 "Colour" filter must stay out of the Dil1 list.
            HostFixture.Ekle(renk, boyut, new Filter { FirmaId = firma.Id, Dil = "Dil2", Adi = "Colour" });
            HostFixture.Ekle(new FilterValues { FirmaId = firma.Id, FilterId = renk.Id, Degeri = "Kirmizi" }, new FilterValues { FirmaId = firma.Id, FilterId = renk.Id, Degeri = "Mavi" },
                new FilterValues { FirmaId = firma.Id, FilterId = boyut.Id, Degeri = "Buyuk" },
                new KategoriFilter { FirmaId = firma.Id, UrunKategoriId = 7001, FilterId = renk.Id },
                new UrunlerFilter { FirmaId = firma.Id, UrunId = 8001, FilterId = boyut.Id });

            var hepsi = servis.GetAllFilters(new Filtre { FirmaId = firma.Id, DilId = firma.Dil1 });
            // Each filter is flattened to "Name:values" with its values sorted, so neither filter
            // order nor value order affects the result.
            Assert.Equal(new[] { "Boyut:Buyuk", "Renk:Kirmizi,Mavi" }, hepsi.Select(f => f.Adi + ":" + string.Join(",", f.FilterValues.Select(v => v.Degeri).OrderBy(d => d))).OrderBy(a => a));
            Assert.Equal("Renk", servis.GetFilter(renk.Id).Adi);
            // An unknown id such as -1 is expected to give null.
            Assert.Null(servis.GetFilter(-1));
            Assert.Equal(new[] { "Kirmizi", "Mavi" }, servis.GetFilterValues(renk.Id).Select(v => v.Degeri).OrderBy(d => d));
            Assert.Equal(2, servis.GetFilterByCategoryId(7001).Single().FilterValues.Count);
            Assert.Equal("Renk", servis.GetCategoryFilters(7001).Single().Adi);
            Assert.Equal("Buyuk", servis.GetProductFilters(8001).Single().FilterValues.Single().Degeri);
        }
    }
}
