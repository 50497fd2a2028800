/*
 * Row for a FirmaId that carries a SabitDilId key plus name, abbreviation and BayrakYol strings.
 */
namespace DalveLix.Models
{
    public class SabitDiller
    {
        public int Id { get; set; }
        public int SabitDilId { get; set; }
        public int FirmaId { get; set; }
        public string DilName { get; set; }
        public string DilKisaltma { get; set; }
        public string BayrakYol { get; set; }

    }
}
