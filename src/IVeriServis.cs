/*
 * Declares the WCF service contract that clients of DalveLix call through System.ServiceModel,
 * returning models from DalveLix.Models and DalveLix.ListModel. The admin-panel operations near
 * the top each take a single Filtre argument and return either a list or one model. The frontend
 * operations further down mostly take a firm id and a language id as plain ints. The interface
 * holds no state and requires no call order; an implementing class supplies the behaviour.
 */
using System.Collections.Generic;
using System.ServiceModel;
using DalveLix.ListModel;
using DalveLix.Models;


namespace DalveLix
{
    /// <summary>
    /// Only members marked OperationContract are exposed by the service. WCF also requires
    /// operation names to be unique within a contract, so adding an overload of an existing method
    /// needs a distinct Name on its attribute.
    /// </summary>
    [ServiceContract]
    public interface IVeriServis
    {

        // Admin Panel Kodları Başlangıç

        #region Sayfalar
        [OperationContract]
        List<M_Sayfalar> SayfalarGetir(Filtre veri);
        /// <summary>
        /// Takes the same Filtre type as SayfalarGetir but returns a single M_Sayfalar, so the
        /// filter's contents decide which one page comes back.
        /// </summary>
        [OperationContract]
        M_Sayfalar SayfaGetir(Filtre veri);

        #endregion


        #region ComboBox Getirenler

        #region Sayfa Türleri
        [OperationContract]
        List<M_SayfaTurleri> SayfaTurleriGetir(Filtre veri);

        #endregion

        #endregion


        #region Sabitler
        [OperationContract]
        List<M_Sabitler> SabitlerGetir(Filtre veri);

        #endregion

        #region Sosyal Ağlar
        [OperationContract]
        List<M_SosyalAglar> SosyalAglarGetir(Filtre veri);


        #endregion

        #region Bannerlar
        [OperationContract]
        List<M_Bannerlar> BannerlarGetir(Filtre veri);

        #endregion

        #region Popuplar
        [OperationContract]
        List<M_PopUplar> PopUplarGetir(Filtre veri);


        #endregion

        #region Paralaxlar
        [OperationContract]
        List<M_Paralaxlar> ParalaxlarGetir(Filtre veri);


        #endregion

        #region Sabit Diller
        [OperationContract]
        List<M_Sabit_Diller> SabitDillerGetir(Filtre veri);


        #endregion

        #region Kategoriler

        #region Kategori Listele
        [OperationContract]
        List<M_Kategoriler> KategorilerGetir(Filtre veri);
        #endregion
        #region Kategoriyi Getir
        /// <summary>
        /// Returns a list of M_KategoriGetir rather than a single item, so callers must handle zero
        /// or several results.
        /// </summary>
        [OperationContract]
        List<M_KategoriGetir> KategoriGetir(Filtre veri);

        #endregion

        #region Alt Kategoriyi Getir
        [OperationContract]
        List<M_AltKategoriGetir> AltKategoriGetir(Filtre veri);

        #endregion

        #endregion

        #region Galeriler
        #region Galeri Türleri
        [OperationContract]
        List<M_GaleriTurleri> GaleriTurleriGetir(Filtre veri);

        #endregion


        #region Galeri Resimleri
        [OperationContract]
        List<M_GaleriResimleri> GaleriResimleriGetir(Filtre veri);

        #endregion

        #region Galeriler
        [OperationContract]
        List<M_Galeri> GalerilerGetir(Filtre veri);

        #endregion

        #endregion

        #region Ürünler
        [OperationContract]
        List<M_Urunler> UrunlerGetir(Filtre veri);
        /// <summary>
        /// Mirrors UrunlerGetir with the same Filtre input, but yields one M_Urunler instead of a
        /// list.
        /// </summary>
        [OperationContract]
        M_Urunler UrunGetir(Filtre veri);

        #endregion 


        // Admin Panel Kodları Bitiş

        #region Eposta 

        [OperationContract]
        string MailGonder(EpostaVeri veri);

        #endregion

        #region Ürün Arama
        /// <summary>
        /// Shares the M_Urunler list return type with UrunlerGetir, so code that shows product
        /// lists can use either result.
        /// </summary>
        [OperationContract]
        List<M_Urunler> UrunAra(Filtre veri);

        #endregion

        #region Site Arama
        [OperationContract]
        List<M_SearchViewModel> SiteSearch(Filtre veri);

        #endregion

        // Frontend
        #region Frontend

        #region FirmaBilgileri
        [OperationContract]
        FirmaViewModel FirmaGetir(string domain);
        #endregion

        #region Kariyer
        /// <summary>
        /// The language parameter here is named firmaDilId, while the neighbouring operations call
        /// it dilId. In WCF, parameter names are part of the message, so renaming one changes the
        /// contract for existing clients.
        /// </summary>
        [OperationContract]
        KariyerViewModel KariyerGetir(int firmaId, int firmaDilId);  
        #endregion
            
        #region Firmanın Kariyer Sayfasındaki Eposta'sı
        /// <summary>
        /// Keyed only by firm, so the returned string does not vary by language.
        /// </summary>
        [OperationContract]
        string FirmaEposta( int firmaId);
        #endregion
          
        #region Faaliyetler
        [OperationContract]
        List<FaaliyetlerViewModel> Faaliyet(int firmaId, int dilId); 
        #endregion
            
        #region Hakkımızda
        /// <summary>
        /// HakkimizdaGetir and several page getters below share the same (firmaId, dilId) signature
        /// and the SayfaAndSayfaTurModel return type, so they are interchangeable at the call site.
        /// </summary>
        [OperationContract]
        SayfaAndSayfaTurModel HakkimizdaGetir(int firmaId, int dilId); 
        #endregion
   
        #region Haberler
        [OperationContract]
        SayfaAndSayfaTurModel HaberlerGetir(int firmaId,int dilId);  
        #endregion

        #region Kvkk
        [OperationContract]
        SayfaAndSayfaTurModel KvkkGetir(int firmaId, int dilId);
        #endregion
  
        #region Iletisim
        [OperationContract]
        SayfaAndSayfaTurModel IletisimGetir(int firmaId, int dilId);  
        #endregion

        #region Iletisim Formu
        /// <summary>
        /// Declared void without IsOneWay, so WCF still runs it as request-reply: the caller waits
        /// for completion and receives any fault.
        /// </summary>
        [OperationContract]
        void IletisimMesaj(int firmaId, string sendFullName, string sendMessage);
        #endregion


        #region Site Arama
        /// <summary>
        /// Has the same parameters and return type as ArananKelime further down, so a caller can
        /// use either signature for a keyword search.
        /// </summary>
        [OperationContract]
        M_SiteAramaViewModel SiteArama(int firmaId, int dilId, string kelime);
        #endregion
 
        #region Ürünleri Getir
        [OperationContract]
        List<M_Urunler> UrunleriGetir(int firmaId,int dilId, int catId); 
        #endregion
   #region Ürünü Getir
        [OperationContract]
        M_Urunler UrunuGetir(int firmaId, int dilId, int urunId); 
        #endregion
   #region Ürün Resimleri
        /// <summary>
        /// Takes (firmaId, urunId, dilId) in that order, while UrunuGetir takes (firmaId, dilId,
        /// urunId). Because all are ints, swapped arguments still compile.
        /// </summary>
        [OperationContract]
        List<M_Galeri> UrunResimleri(int firmaId, int urunId, int dilId);

        #endregion

        #region Ürüne ait bütün  Resimleri
        /// <summary>
        /// Adds galeriTurId to the product id, narrowing the images to one gallery type.
        /// </summary>
        [OperationContract]
        List<M_GaleriResimleri> UrunGaleriResimleri(int firmaId, int urunId, int galeriTurId, int dilId);

        #endregion
   #region Referanslar
        [OperationContract]
        SayfaAndSayfaTurModel ReferansGetir(int firmaId, int dilId); 
        #endregion
  
        #region Renkler
        /// <summary>
        /// RenkGetir and FontGetir take only firmaId, so their results are the same for every
        /// language.
        /// </summary>
        [OperationContract]
        ColorModel RenkGetir(int firmaId);
        #endregion

        #region Font
        [OperationContract]
        FontModel FontGetir(int firmaId);
        #endregion


        #region Footer
        [OperationContract]
        FooterModel FooterGetir(int firmaId, int dilId);
        #endregion
  
        #region Menü
        [OperationContract]
        List<MenuModel> MenuGetir(int firmaId, int dilId);


        #endregion

        #region Menü Denemr
        /// <summary>
        /// Has the same signature and return type as MenuGetir, so either can be called with the
        /// same arguments.
        /// </summary>
        [OperationContract]
        List<MenuModel> MenuGetirDeneme(int firmaId, int dilId); 
        #endregion
       

        #region Ürünler Resim
        /// <summary>
        /// Returns Urunler, a different type from the M_Urunler used by the other product
        /// operations.
        /// </summary>
        [OperationContract]
        Urunler UrunResim(int firmaId, int urunId, int dilId);
        #endregion

        #region Menü SıraNo
        /// <summary>
        /// MenuSiraNo and DilSiraNo both return M_Sabitler keyed only by firm, with no language
        /// argument.
        /// </summary>
        [OperationContract]
        M_Sabitler MenuSiraNo(int firmaId);

        #endregion


        #region Dil SıraNo
        [OperationContract]
        M_Sabitler DilSiraNo(int firmaId);
        #endregion


        #region Default Dil
        [OperationContract]
        string DefaultDill(int firmaId);


        #endregion


        #region Dil Kısaltma
        /// <summary>
        /// The language is passed as a string, not an id, and the result comes back as a string.
        /// </summary>
        [OperationContract]
        string DilKisaltma(string Dil,int firmaId);

        #endregion


        #region İmalatlarımız
        [OperationContract]
        SayfaAndSayfaTurModel ImalatlarimizGetir(int firmaId, int dilId);  
        #endregion

        #region Anasayfa İçerik
        [OperationContract]
        M_AnasayfaUrunAciklama AnasayfaIcerik(int firmaId, int dilId); 
        #endregion


        #region Editör
        [OperationContract]
        SayfaAndSayfaTurModel EditorGetir(int firmaId, int dilId); 
        #endregion

        #region Arama
        /// <summary>
        /// Returns M_SiteAramaViewModel, whereas ArananKelime2 below returns M_SiteSayfaArama for
        /// the same inputs.
        /// </summary>
        [OperationContract]
        M_SiteAramaViewModel ArananKelime(int firmaId, int dilId, string kelime);
        #endregion

        #region Diğer Sayfalar 1

        #region 
        [OperationContract]
        SayfaAndSayfaTurModel Sayfa1(int firmaId, int dilId);
        #endregion  
        #endregion

        #region Diğer Sayfalar 2
        [OperationContract]
        SayfaAndSayfaTurModel Sayfa2(int firmaId, int dilId);
        #endregion

        #region Diğer Sayfalar 3
        [OperationContract]
        SayfaAndSayfaTurModel Sayfa3(int firmaId, int dilId);
        #endregion


        #region Ana Kategorileri Listele
        [OperationContract]
        List<M_Kategoriler> AnaKategoriListesi(int firmaId, int dilId); 
        #endregion


        #region Anasayfa Yerlesim
        [OperationContract]
        List<M_AnaSayfaYerlesim> AnaSayfaYerlesim(int firmaId, int dilId); 
        #endregion


        #region Parallax
        [OperationContract]
        M_Paralaxlar ParallaxGetir(int firmaId, int dilId); 
        #endregion


        #region Kategoriye ait ürünleri getir
        /// <summary>
        /// Note the capitalised firmaID. Since the name travels in the message, keep it as is
        /// unless every client is updated.
        /// </summary>
        [OperationContract]
        List<M_Urunler> KategoriyeGoreUrunler(int firmaID,int dilId,int kategoriId);
        #endregion


        #region Firma Bilgileri
        /// <summary>
        /// The only operation here with no parameters; it returns a list of M_Firmalar.
        /// </summary>
        [OperationContract]
        List<M_Firmalar> FirmaBilgileri();
        #endregion


        #region Arama 2
        [OperationContract]
        M_SiteSayfaArama ArananKelime2(int firmaId, int dilId, string kelime);
        #endregion

        /// <summary>
        /// Returns plain ints rather than models for the given id.
        /// </summary>
        [OperationContract]
        List<int> UrunKategoriBaglamalar(int id);

        /// <summary>
        /// The filter operations take either a Filtre or a single int id. GetAllFilters is the only
        /// one here that uses the Filtre argument style of the admin section.
        /// </summary>
        [OperationContract]
        List<M_Filter> GetAllFilters(Filtre veri);

        /// <summary>
        /// Returns one M_Filter for the given filterId.
        /// </summary>
        [OperationContract]
        M_Filter GetFilter(int filterId);

        /// <summary>
        /// Has the same int-to-list signature as GetCategoryFilters, so both can be called with one
        /// category id.
        /// </summary>
        [OperationContract]
        List<M_Filter> GetFilterByCategoryId(int categoryId);

        /// <summary>
        /// Returns the M_FilterValues list for one filter id; it pairs with GetFilter when reading
        /// a filter and its values.
        /// </summary>
        [OperationContract]
        List<M_FilterValues> GetFilterValues(int filterId);

        [OperationContract]
        List<M_Filter> GetCategoryFilters(int categoryId);

        /// <summary>
        /// Looks up filters by product id rather than by category.
        /// </summary>
        [OperationContract]
        List<M_Filter> GetProductFilters(int productId);


        #endregion

    }
}
