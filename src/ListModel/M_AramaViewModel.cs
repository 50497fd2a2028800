/*
 * Serializable record of an integer Id and two strings, Url and Baslik; all three are DataMembers,
 * and it has no behavior.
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
    public class M_AramaViewModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Url { get; set; }
        [DataMember]
        public string Baslik { get; set; }
    }
}
