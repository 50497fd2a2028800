/*
 * Serializable record holding Id, Adi, FirmaId and Dil, plus a collection of M_FilterValues.
 * FilterValues stays null unless a caller assigns it, since nothing here initializes it.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Collections.Generic;
using DalveLix.Models;

namespace DalveLix.ListModel
{
    [DataContract]
    public class M_Filter
    {
            [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Adi { get; set; }
        [DataMember]
        public Nullable<int> FirmaId { get; set; }
        [DataMember]
        public string Dil { get; set; }

        [DataMember]
        public ICollection<M_FilterValues> FilterValues { get; set; }
    }
}
