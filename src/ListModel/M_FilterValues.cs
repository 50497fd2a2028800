/*
 * Holds one value entry: Id, the string Degeri, nullable FirmaId and FilterId, and navigation
 * references to a Models.Filter and a Firmalar entity.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    public class M_FilterValues
    {
            [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Degeri { get; set; }
        [DataMember]
        public Nullable<int> FirmaId { get; set; }
        [DataMember]
        public Nullable<int> FilterId { get; set; }

        [DataMember]
        public virtual Models.Filter Filter { get; set; }
        [DataMember]
        public virtual Firmalar Firmalar { get; set; }
    }
}
