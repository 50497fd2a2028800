/*
 * Bundles a Firma's key, name and SSL flag with its Dil list and its chosen theme, stylesheet and
 * footer view models in one object.
 */
using System.Collections.Generic;

namespace DalveLix.Models
{
    public class FirmaViewModel
    {
        public int FirmaId { get; set; }
        public string FirmaAdi { get; set; }
        public bool SSL { get; set; }
        public List<DilViewModel> Diller { get; set; }
        public TemalarViewModel Tema { get; set; }
        public CssViewModel Css { get; set; }
        public FooterViewModel Footer { get; set; }
    }
}
