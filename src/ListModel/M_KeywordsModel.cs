/*
 * Serializable record for one keyword entry, holding Parametre, Deger, Tur, approval flags,
 * language and company, with no query of its own.
 */
using System.Runtime.Serialization;
using System.Web;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    [DataContract]
    public class M_KeywordsModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Parametre { get; set; }
        [DataMember]
        public string Deger { get; set; }
        [DataMember]
        public string Tur { get; set; }
        /// <summary>
        /// Unlike the other list models, Onay, Durum and FirmaId here are not nullable.
        /// </summary>
        [DataMember]
        public bool Onay { get; set; }
        [DataMember]
        public bool Durum { get; set; }
        [DataMember]
        public string Dil { get; set; }
        [DataMember]
        public int FirmaId { get; set; }


    }
}
