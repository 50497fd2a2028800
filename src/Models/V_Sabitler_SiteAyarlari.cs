/*
 * Carries the same Parametre, Deger, Tur, Onay, Durum and Dil fields as the other Sabitler
 * classes, plus Expr1 to Expr7 and FirmaId, all as plain properties with no behavior.
 */
using System;

namespace DalveLix.Models
{
    public class V_Sabitler_SiteAyarlari
    {
        public int Id { get; set; }
        public string Parametre { get; set; }
        public string Deger { get; set; }
        public string Tur { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string Dil { get; set; }
        /// <summary>
        /// Expr1 is a non-nullable int, so a new instance reads 0 here, while the bool? properties
        /// Expr5 and Expr7 start as null.
        /// </summary>
        public int Expr1 { get; set; }
        public string Expr2 { get; set; }
        public string Expr3 { get; set; }
        public string Expr4 { get; set; }
        public Nullable<bool> Expr5 { get; set; }
        public string Expr6 { get; set; }
        public Nullable<bool> Expr7 { get; set; }
        public Nullable<int> FirmaId { get; set; }
    }
}
