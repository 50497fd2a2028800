/*
 * A named GaleriTur with a non-null Onay flag and an optional FirmaId. Each Galeri holds a
 * GaleriTur reference and GaleriTurId, and this side keeps a Galeris collection that is empty on
 * construction.
 */
namespace DalveLix.Models
{
    using System;
    using System.Collections.Generic;
    
    public class GaleriTur
    {
        public GaleriTur()
        {
            this.Galeris = new List<Galeri>();
        }
    
        public int Id { get; set; }
        public string GaleriTur1 { get; set; }
        public bool Onay { get; set; }
        public Nullable<int> FirmaId { get; set; }
    
        public virtual Firmalar Firmalar { get; set; }
        public virtual ICollection<Galeri> Galeris { get; set; }
    }
}
