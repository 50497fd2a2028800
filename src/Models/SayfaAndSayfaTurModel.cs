/*
 * Three integer keys that tie a SayfaId to a SayfaTurId and a GaleriTurId.
 */
namespace DalveLix.Models
{
    public class SayfaAndSayfaTurModel
    {
        public int SayfaId { get; set; }
        public int SayfaTurId { get; set; }
        public int GaleriTurId { get; set; }

    }
}
