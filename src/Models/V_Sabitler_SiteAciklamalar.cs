/*
 * Holds one parameter row as plain settable properties with no logic; Onay and Durum are bool?, so
 * null is a third state beside true and false.
 */
using System;

namespace DalveLix.Models
{
    public class V_Sabitler_SiteAciklamalar
    {
        public int Id { get; set; }
        public string Parametre { get; set; }
        public string Deger { get; set; }
        public string Tur { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string Dil { get; set; }
        public Nullable<int> FirmaId { get; set; }
    }
}
