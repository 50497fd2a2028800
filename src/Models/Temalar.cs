/*
 * Four plain properties with no navigation references; IsDefault is a non-null bool that defaults
 * to false.
 */
namespace DalveLix.Models
{
    public class Temalar
    {
        public int Id { get; set; }
        public string TemaName { get; set; }
        public string TemaLayout { get; set; }
        public bool IsDefault { get; set; }
    }
}
