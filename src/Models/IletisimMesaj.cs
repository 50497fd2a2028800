/*
 * One sent message, with the sender's full name and text, keyed to a FirmaId.
 */
namespace DalveLix.Models
{
    public class IletisimMesaj
    {
        public int Id { get; set; }
        public int FirmaId { get; set; }
        public string SendFullName { get; set; }
        public string SendMessage { get; set; }
    }
}
