/*
 * Parameter bag with no behavior, passed to each Getir method in this document. M_AltKategoriGetir
 * reads DilId, FirmaId and KategoriId, M_Bannerlar reads DilId and FirmaId, and M_GaleriTurleri
 * reads only FirmaId.
 */
using System.Data.SqlClient;
using System.Data.Entity;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    public class Filtre
    {
        public int DilId { get; set; }
        public int FirmaId { get; set; }
        public int SayfaTurId { get; set; }
        public int KategoriId { get; set; }
        public int UrunId { get; set; }
        public int SayfaId { get; set; }
        public int GaleriTurId { get; set; }
        public int GaleriId { get; set; }
        public string AranacakKelime { get; set; }
        public string URL { get; set; }
    }
}
