/*
 * One Degeri value of a Filter; FilterId and FirmaId are nullable, so either link may be absent.
 */
namespace DalveLix.Models
{
    public class FilterValues
    {
        public int Id { get; set; }
        public string Degeri { get; set; }
        public int? FirmaId { get; set; }
        public int? FilterId { get; set; }

        public virtual Filter Filter { get; set; }
        public virtual Firmalar Firmalar { get; set; }
    }
}
