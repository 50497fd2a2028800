/*
 * Plain record for one stylesheet option, where IsDefault marks whether it is the default.
 */
namespace DalveLix.Models
{
    public class Css
    {
        public int Id { get; set; }
        public string CssName { get; set; }
        public string CssLayout { get; set; }
        public bool IsDefault { get; set; }
    }
}
