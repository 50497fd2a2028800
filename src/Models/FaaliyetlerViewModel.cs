/*
 * Flat record for one listed item with text, link, image and flags.
 */
namespace DalveLix.Models
{
    public class FaaliyetlerViewModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// SiraNo, Onay and Durum are nullable, so an unset value is null rather than zero or
        /// false.
        /// </summary>
        public int? SiraNo { get; set; }
        public string Url { get; set; }
        public string Image { get; set; }
        public bool IsCategory { get; set; }
        public bool IsHome { get; set; }
        public string KisaIcerik { get; set; }
        public string Icerik { get; set; }
        public bool? Onay { get; set; }
        public bool? Durum { get; set; }
    }
}
