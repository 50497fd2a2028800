/*
 * Footer layout entry tied to a TemaId, where IsDefault marks the default choice.
 */
namespace DalveLix.Models
{
    public class Footer
    {
        public int Id { get; set; }
        public int TemaId { get; set; }
        public string FooterName { get; set; }
        public string FooterLayout { get; set; }
        public bool IsDefault { get; set; }
    }
}
