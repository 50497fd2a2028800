/*
 * Has the same property set as Temalar and TemaViewModel, so values copy across one to one by
 * name.
 */
namespace DalveLix.Models
{
    public class TemalarViewModel
    {
        public int Id { get; set; }
        public string TemaName { get; set; }
        public string TemaLayout { get; set; }
        public bool IsDefault { get; set; }
    }
}
