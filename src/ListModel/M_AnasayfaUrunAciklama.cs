/*
 * Plain holder of three strings, Icerik, Baslik and Resim, with no serialization attributes or
 * behavior.
 */
using System.Data.SqlClient;
using System.Data.Entity;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    public class M_AnasayfaUrunAciklama
    {
        public string Icerik { get; set; }
        public string Baslik { get; set; }
        public string Resim { get; set; }
    }
}
