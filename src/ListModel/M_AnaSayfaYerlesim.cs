/*
 * Serializable record with no behavior: an integer Id, the strings Parametre, BolumAdi and Dil,
 * and integer SiraNo and FirmaId. Every property is a DataMember, so all six serialize.
 */
using System.Data.SqlClient;
using System.Data.Entity;
using DalveLix.Models;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace DalveLix.ListModel
{
    [DataContract]
    public class M_AnaSayfaYerlesim
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Parametre { get; set; }
        [DataMember]
        public string BolumAdi { get; set; }
        [DataMember]
        public int SiraNo { get; set; }
        [DataMember]
        public string Dil { get; set; }
        [DataMember]
        public int FirmaId { get; set; }

    }
}
