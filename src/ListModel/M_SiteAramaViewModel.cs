/*
 * Carries three collections together as one data contract: M_Urunler items, M_Kategoriler items,
 * and M_Sayfalar items under the name Haberler.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using DalveLix.Models;


namespace DalveLix.ListModel
{
    [DataContract]
    public class M_SiteAramaViewModel
    {
        [DataMember]
        public ICollection<M_Urunler> Urunler { get; set; }
        [DataMember]
        public ICollection<M_Kategoriler> Kategoriler { get; set; }
        /// <summary>
        /// Uses the same M_Sayfalar type that M_SiteSayfaArama holds as Sayfalar.
        /// </summary>
        [DataMember]
        public ICollection<M_Sayfalar> Haberler { get; set; }
    }
}
