/*
 * Groups colour settings for page areas such as menus, buttons, footer and breadcrumbs as plain
 * strings. No member parses or checks its value, so assigned text is passed on unchanged, and any
 * property left unset stays null.
 */
namespace DalveLix.Models
{
    public class ColorModel
    {
        /// <summary>
        /// There is no constructor, so every colour on a new instance is null until a caller
        /// assigns it.
        /// </summary>
        public string HakkimidaBackgroundColor { get; set; }
        public string CizgiRengi { get; set; }
        public string ReferansBackgroundColor { get; set; }
        public string FaaliyetlerimizBackgroundColor { get; set; }
        public string FormAlaniArkaPlanRengi { get; set; }
        public string AnaBaslikRengi { get; set; }
        public string UstMenuColor { get; set; }
        public string FooterYaziRengi { get; set; }
        public string FooterBackgroundColor { get; set; }
        public string SiteBackgroundColor { get; set; }
        public string UstMenuHoverYaziColor { get; set; }
        public string MobilMenuIconColor { get; set; }
        public string MobilMenuBackgroundColor { get; set; }
        public string MobilMenuYaziRengi { get; set; }
        public string ButonRengi { get; set; }
        public string ButonHoverRengi { get; set; }
        public string ButonHoverYaziRengi { get; set; }
        public string BreadCrumbArkaPlanRengi { get; set; }
        public string ButonYaziRengi { get; set; }
        public string BreadCrumbYaziRengi { get; set; }
        public string UstMenuHoverArkaPlanRengi { get; set; }
        public string BannerYaziRengi { get; set; }
        public string BaslikRengi { get; set; }
    }
}
