using System;
using System.Runtime.Serialization;

namespace DalveLix.ListModel
{
    /// <summary>
    /// Lightweight page used in the parent chain, children and page pool of M_Sayfalar.
    /// KategoriId holds the parent page's Id.
    /// </summary>
    [DataContract]
    public class RootSayfa
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public Nullable<int> KategoriId { get; set; }
        [DataMember]
        public string Baslik { get; set; }
        [DataMember]
        public string Url { get; set; }
        [DataMember]
        public string Resim { get; set; }
        [DataMember]
        public string Link { get; set; }
    }
}
