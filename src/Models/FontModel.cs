/*
 * Four font settings held as plain strings and passed on unchecked; unset ones stay null.
 */
namespace DalveLix.Models
{
    public class FontModel
    {
        public string SiteFont { get; set; }
        public string UstMenuFont { get; set; }
        public string AltMenuFont { get; set; }
        public string BaslikFont { get; set; }
    }
}
