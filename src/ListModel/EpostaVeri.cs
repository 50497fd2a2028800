/*
 * Plain data holder with no behavior: five string fields, Adsoyad through Mesaj, and an integer
 * FirmaId, all freely settable.
 */
using System.Data.SqlClient;
using System.Data.Entity;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    public class EpostaVeri
    {
        public string Adsoyad { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
        public string Konu { get; set; }
        public string Mesaj { get; set; }
        public int FirmaId { get; set; }
    }
}
