/*
 * Three footer strings for content, logo and link, with no logic attached.
 */
namespace DalveLix.Models
{
    public class FooterModel
    {
        public string FooterIcerik { get; set; }
        public string FooterLogo { get; set; }
        public string FooterLink { get; set; }
    }
}
