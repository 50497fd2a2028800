/*
 * Serializable record with no behavior, made of integer Id and TemaId, the bool flags IsHazirSite,
 * IsAktif and SSL, and strings such as FirmaAdi, Domain, Layout, Logo and Keywords.
 */
using System.Runtime.Serialization;

namespace DalveLix.ListModel
{
    [DataContract]
    public class M_Firmalar
    { 
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string FirmaAdi { get; set; }
        [DataMember]
        public string Domain { get; set; }
        [DataMember]
        public string Adres { get; set; }
        [DataMember]
        public string EPosta { get; set; }
        [DataMember]
        public string Telefon { get; set; }
        [DataMember]
        public string Faks { get; set; }
        /// <summary>
        /// TemaId and the three bool flags are non-nullable, unlike most ids and flags in the other
        /// list models, so an unset value reads as 0 or false rather than null.
        /// </summary>
        [DataMember]
        public int TemaId { get; set; }
        [DataMember]
        public string Layout { get; set; }
        [DataMember]
        public bool IsHazirSite { get; set; }
        [DataMember]
        public bool IsAktif { get; set; }
        [DataMember]
        public string Logo { get; set; }
        [DataMember]
        public string Keywords { get; set; }
        [DataMember]
        public bool SSL { get; set; }
    }
}
