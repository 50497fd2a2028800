/*
 * Pairs a collection of M_Sayfalar with a List of M_SayfaTurleri, so the output of
 * M_SayfaTurleri.Getir can be assigned directly and both serialise together.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using DalveLix.Models;


namespace DalveLix.ListModel
{
    [DataContract]
    public class M_SiteSayfaArama
    {
        [DataMember]
        public ICollection<M_Sayfalar> Sayfalar { get; set; }
        [DataMember]
        public List<M_SayfaTurleri> SayfaTur { get; set; }


    }
}
