/*
 * Mirrors Footer member for member and has no mapping logic of its own.
 */
namespace DalveLix.Models
{
    public class FooterViewModel
    {
        public int Id { get; set; }
        public int TemaId { get; set; }
        public string FooterName { get; set; }
        public string FooterLayout { get; set; }
        public bool IsDefault { get; set; }

    }
}
