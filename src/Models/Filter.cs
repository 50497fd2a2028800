/*
 * Named filter for an optional FirmaId and a Dil that holds its FilterValues.
 */
using System.Collections.Generic;

namespace DalveLix.Models
{
    public class Filter
    {
        public int Id { get; set; }
        public string Adi { get; set; }
        public int? FirmaId { get; set; }
        public string Dil { get; set; }

        public virtual Firmalar Firmalar { get; set; }
        /// <summary>
        /// Nothing assigns this here, so it is null on a new instance until set.
        /// </summary>
        public virtual ICollection<FilterValues> FilterValues { get; set; }
    }
}
