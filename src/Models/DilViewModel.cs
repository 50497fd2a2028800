/*
 * Plain record with an integer key and the DilName and DilKisaltma strings.
 */
namespace DalveLix.Models
{
    public class DilViewModel
    {
        public int Id { get; set; }
        public string DilName { get; set; }
        public string DilKisaltma { get; set; }
    }
}
