/*
 * Mirrors NavBar except that the Sabit string appears as SabitName, and nothing here converts one
 * to the other.
 */
namespace DalveLix.Models
{
    public class NavBarViewModel
    {
        public int Id { get; set; }
        public int FirmaId { get; set; }
        public int ParentId { get; set; }
        public int SiraNo { get; set; }
        public bool MultiLangs { get; set; }
        public string SabitName { get; set; }
        public string Link { get; set; }

    }
}
