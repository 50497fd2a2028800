/*
 * Holds Id, TemaName, TemaLayout and an IsDefault flag, the same four properties as Temalar and
 * TemalarViewModel.
 */
namespace DalveLix.Models
{
    public class TemaViewModel
    {
        public int Id { get; set; }
        public string TemaName { get; set; }
        public string TemaLayout { get; set; }
        public bool IsDefault { get; set; }
    }
}
