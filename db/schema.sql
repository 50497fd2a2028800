-- SQLite schema of the tables and views that the service reads and writes.
-- Tables are named as in the maps under src/Models/Mapping; each view is its table filtered
-- by Tur, as its name says.

CREATE TABLE Firmalar (
    Id INTEGER PRIMARY KEY,
    FirmaAdi nvarchar,
    Domain nvarchar,
    Adres nvarchar,
    EPosta nvarchar,
    Telefon nvarchar,
    Faks nvarchar,
    TemaId int,
    CssId int,
    FooterId int,
    Layout nvarchar,
    IsHazirSite bit,
    IsAktif bit NOT NULL,
    SSL bit NOT NULL
);

CREATE TABLE Domains (
    Id INTEGER PRIMARY KEY,
    FirmaId int NOT NULL,
    DomainName nvarchar,
    IsMain bit NOT NULL
);

CREATE TABLE Temalar (
    Id INTEGER PRIMARY KEY,
    TemaName nvarchar,
    TemaLayout nvarchar,
    IsDefault bit NOT NULL
);

CREATE TABLE Css (
    Id INTEGER PRIMARY KEY,
    CssName nvarchar,
    CssLayout nvarchar,
    IsDefault bit NOT NULL
);

CREATE TABLE Footer (
    Id INTEGER PRIMARY KEY,
    TemaId int NOT NULL,
    FooterName nvarchar,
    FooterLayout nvarchar,
    IsDefault bit NOT NULL
);

CREATE TABLE Sabitler (
    Id INTEGER PRIMARY KEY,
    Parametre nvarchar,
    Deger nvarchar,
    Tur nvarchar,
    Onay bit,
    Durum bit,
    Dil nvarchar,
    FirmaId int
);

CREATE TABLE SayfaTur (
    Id INTEGER PRIMARY KEY,
    SayfaTurAdi nvarchar,
    Baslik bit,
    KisaIcerik bit,
    Icerik bit,
    Resim bit,
    KucukResim bit,
    Banner bit,
    Url bit,
    Link bit,
    Tarih bit,
    HaberKategori bit,
    TelNo bit,
    FaksNo bit,
    Konu bit,
    KonuEPosta bit,
    Eposta bit,
    Adres bit,
    Harita bit,
    Icon bit,
    ResimGaleri bit,
    VideoGaleri bit,
    DokumanGaleri bit,
    SiraNo int,
    Onay bit,
    Durum bit,
    FirmaId int
);

CREATE TABLE Sayfalar (
    Id INTEGER PRIMARY KEY,
    KategoriId int,
    SayfaTurId int,
    SabitId int,
    Baslik nvarchar,
    KisaIcerik nvarchar,
    Icerik nvarchar,
    Icerik2 nvarchar,
    Resim nvarchar,
    KucukResim nvarchar,
    Banner nvarchar,
    Url nvarchar,
    Link nvarchar,
    LinkKonum bit,
    Anasayfa bit,
    Tarih datetime,
    BasinHaber bit,
    FirmaHaber bit,
    TelNo nvarchar,
    TelNo2 nvarchar,
    TelNo3 nvarchar,
    TelNo4 nvarchar,
    TelNo5 nvarchar,
    FaksNo nvarchar,
    FaksNo2 nvarchar,
    FaksNo3 nvarchar,
    FaksNo4 nvarchar,
    FaksNo5 nvarchar,
    Konu1 nvarchar,
    Konu2 nvarchar,
    Konu3 nvarchar,
    Konu4 nvarchar,
    Konu5 nvarchar,
    KonuEPosta1 nvarchar,
    KonuEPosta2 nvarchar,
    KonuEPosta3 nvarchar,
    KonuEPosta4 nvarchar,
    KonuEPosta5 nvarchar,
    Eposta nvarchar,
    Eposta2 nvarchar,
    Eposta3 nvarchar,
    Eposta4 nvarchar,
    Eposta5 nvarchar,
    Adres1 nvarchar,
    Adres2 nvarchar,
    Adres3 nvarchar,
    Adres4 nvarchar,
    Adres5 nvarchar,
    Harita nvarchar,
    Enlem nvarchar,
    Boylam nvarchar,
    Icon nvarchar,
    SayfaBaslik nvarchar,
    SayfaAciklama nvarchar,
    SayfaAnahtarKelime nvarchar,
    SiraNo int,
    Onay bit,
    Durum bit,
    Dil nvarchar,
    FirmaId int
);

CREATE TABLE UrunKategori (
    Id INTEGER PRIMARY KEY,
    SabitId int,
    KategoriId int,
    Baslik nvarchar,
    KisaIcerik nvarchar,
    Icerik nvarchar,
    Icerik2 nvarchar,
    Resim nvarchar,
    ResimBoyut2 nvarchar,
    ResimBoyut3 nvarchar,
    Banner nvarchar,
    Url nvarchar,
    Link nvarchar,
    LinkKonum bit,
    AnaSayfa bit,
    SayfaBaslik nvarchar,
    SayfaAciklama nvarchar,
    SayfaAnahtarKelime nvarchar,
    SiraNo int,
    Onay bit,
    Durum bit,
    Dil nvarchar,
    FirmaId int
);

CREATE TABLE Urunler (
    Id INTEGER PRIMARY KEY,
    UrunKategoriId int,
    SabitId int,
    Baslik nvarchar,
    KisaIcerik nvarchar,
    Icerik nvarchar,
    Icerik2 nvarchar,
    Resim1 nvarchar,
    Resim1Boyut2 nvarchar,
    Resim1Boyut3 nvarchar,
    Resim2 nvarchar,
    Resim2Boyut2 nvarchar,
    Resim2Boyut3 nvarchar,
    Resim3 nvarchar,
    Resim3Boyut2 nvarchar,
    Resim3Boyut3 nvarchar,
    Resim4 nvarchar,
    Resim4Boyut2 nvarchar,
    Resim4Boyut3 nvarchar,
    Resim5 nvarchar,
    Resim5Boyut2 nvarchar,
    Resim5Boyut3 nvarchar,
    Banner nvarchar,
    Tablo nvarchar,
    Url nvarchar,
    Link nvarchar,
    LinkKonum bit,
    Anasayfa bit,
    YeniUrun bit,
    SayfaBaslik nvarchar,
    SayfaAciklama nvarchar,
    SayfaAnahtarKelime nvarchar,
    SiraNo int,
    Onay bit,
    Durum bit,
    Dil nvarchar,
    FirmaId int
);

CREATE TABLE UrunKategoriBaglama (
    Id INTEGER PRIMARY KEY,
    UrunId int NOT NULL,
    KategoriId int NOT NULL
);

CREATE TABLE GaleriTur (
    Id INTEGER PRIMARY KEY,
    GaleriTur nvarchar,
    Onay bit NOT NULL,
    FirmaId int
);

CREATE TABLE Galeri (
    Id INTEGER PRIMARY KEY,
    GaleriTurId int NOT NULL,
    SayfaId int,
    UrunId int,
    GaleriAd nvarchar,
    KisaIcerik nvarchar,
    Dosya nvarchar,
    Resim nvarchar,
    KucukResim nvarchar,
    Video nvarchar,
    VideoUrl nvarchar,
    VideoResim nvarchar,
    VideoEmbed nvarchar,
    SiraNo int NOT NULL,
    Onay bit,
    Durum bit,
    Dil nvarchar,
    FirmaId int
);

CREATE TABLE GaleriResimler (
    Id INTEGER PRIMARY KEY,
    GaleriId int,
    Resim nvarchar,
    ResimBoyut2 nvarchar,
    ResimBoyut3 nvarchar,
    SiraNo int,
    Onay bit,
    Durum bit,
    FirmaId int
);

CREATE TABLE GorselMateryaller (
    Id INTEGER PRIMARY KEY,
    Baslik nvarchar,
    KisaIcerik nvarchar,
    Resim nvarchar,
    Video nvarchar,
    GorselGenislik nvarchar,
    GorselYukseklik nvarchar,
    PopUpBaslangıcTarih datetime,
    PopUpBitisTarih datetime,
    PopUpSuresi nvarchar,
    Link nvarchar,
    LinkKonum bit,
    LinkClass nvarchar,
    Tur nvarchar,
    SiraNo int,
    Onay bit,
    Durum bit,
    Dil nvarchar,
    FirmaId int
);

CREATE TABLE Menuler (
    Id INTEGER PRIMARY KEY,
    FirmaId int NOT NULL,
    Parametre nvarchar,
    Deger nvarchar,
    DisLink nvarchar,
    SiraNo int NOT NULL,
    Dil nvarchar,
    IsAktif bit NOT NULL,
    IsDisLink bit NOT NULL
);

CREATE TABLE AnaSayfaYerlesim (
    Id INTEGER PRIMARY KEY,
    Parametre nvarchar,
    BolumAdi nvarchar,
    SiraNo int NOT NULL,
    Dil nvarchar,
    FirmaId int NOT NULL
);

CREATE TABLE IletisimMesaj (
    Id INTEGER PRIMARY KEY,
    FirmaId int NOT NULL,
    SendFullName nvarchar,
    SendMessage nvarchar
);

CREATE TABLE Loglar (
    Id INTEGER PRIMARY KEY,
    Email nvarchar,
    Tablo nvarchar,
    Islem nvarchar,
    VeriId nvarchar,
    Tarih datetime,
    Ip nvarchar,
    FirmaId int
);

CREATE TABLE Filter (
    Id INTEGER PRIMARY KEY,
    Adi nvarchar,
    FirmaId int,
    Dil nvarchar
);

CREATE TABLE FilterValues (
    Id INTEGER PRIMARY KEY,
    Degeri nvarchar,
    FirmaId int,
    FilterId int
);

CREATE TABLE KategoriFilter (
    Id INTEGER PRIMARY KEY,
    UrunKategoriId int,
    FirmaId int,
    FilterId int
);

CREATE TABLE UrunlerFilter (
    Id INTEGER PRIMARY KEY,
    FirmaId int,
    UrunId int,
    FilterId int
);


CREATE VIEW V_GorselMateryaller_Banner AS
    SELECT Id, KisaIcerik, Resim, Video, GorselGenislik, GorselYukseklik, Link, LinkClass, Tur, SiraNo, Onay, Durum, Dil, Baslik, PopUpSuresi, PopUpBitisTarih, PopUpBaslangıcTarih, LinkKonum, FirmaId
    FROM GorselMateryaller WHERE Tur = 'Banner';

CREATE VIEW V_GorselMateryaller_Parallax AS
    SELECT Id, KisaIcerik, Resim, Video, GorselGenislik, GorselYukseklik, Link, LinkClass, Tur, SiraNo, Onay, Durum, Dil, Baslik, PopUpBaslangıcTarih, PopUpBitisTarih, PopUpSuresi, FirmaId
    FROM GorselMateryaller WHERE Tur = 'Parallax';

CREATE VIEW V_GorselMateryaller_PopUp AS
    SELECT Id, KisaIcerik, Resim, Video, GorselGenislik, GorselYukseklik, Link, LinkClass, Tur, SiraNo, Onay, Durum, Dil, Baslik, PopUpBaslangıcTarih, PopUpBitisTarih, PopUpSuresi, FirmaId, LinkKonum
    FROM GorselMateryaller WHERE Tur = 'PopUp';

CREATE VIEW V_GorselMateryaller_SosyalAglar AS
    SELECT Id, KisaIcerik, Resim, Video, GorselGenislik, GorselYukseklik, Link, LinkClass, Tur, SiraNo, Onay, Durum, Dil, Baslik, PopUpBaslangıcTarih, PopUpBitisTarih, PopUpSuresi, LinkKonum, FirmaId
    FROM GorselMateryaller WHERE Tur = 'SosyalAglar';

CREATE VIEW V_Sabitler_Diller AS
    SELECT Id, Parametre, Deger, Tur, Onay, Durum, FirmaId
    FROM Sabitler WHERE Tur = 'Diller';

CREATE VIEW V_Sabitler_SiteAyarlari AS
    SELECT Id, Parametre, Deger, Tur, Onay, Durum, Dil, Id AS Expr1, Parametre AS Expr2, Deger AS Expr3,
        Tur AS Expr4, Onay AS Expr5, Dil AS Expr6, Durum AS Expr7, FirmaId
    FROM Sabitler WHERE Tur = 'SiteAyarlari';
