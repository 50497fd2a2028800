/*
 * Mirrors Css member for member and holds no mapping logic itself.
 */
namespace DalveLix.Models
{
    public class CssViewModel
    {
        public int Id { get; set; }
        public string CssName { get; set; }
        public string CssLayout { get; set; }
        public bool IsDefault { get; set; }
    }
}
