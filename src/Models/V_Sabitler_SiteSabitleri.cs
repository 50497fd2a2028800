/*
 * Has the same members as V_Sabitler_SiteAciklamalar but is a separate type, so a value of one
 * cannot be assigned to the other without copying each property.
 */
using System;

namespace DalveLix.Models
{
    public class V_Sabitler_SiteSabitleri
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
