/*
 * Reads the links between one product and its categories from UrunKategoriBaglama and returns each
 * link as an M_UrunKategoriBaglama holding its Id, UrunId and KategoriId.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Linq;
using DalveLix.Models;


namespace DalveLix.ListModel
{
    [DataContract]
    public class M_UrunKategoriBaglama
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int UrunId { get; set; }
        [DataMember]
        public int KategoriId { get; set; }
        public List<M_UrunKategoriBaglama> Getir(int urunId)
        {
            List<M_UrunKategoriBaglama> lst = new List<M_UrunKategoriBaglama>();
            using CMS_PanelContext db = new CMS_PanelContext();
            // Filters on UrunId only, with no company check and no ordering; a product linked to
            // categories 2 and 7 yields two items that share that UrunId.
            lst = db.UrunKategoriBaglama.Where(x => x.UrunId == urunId).ToList()
                .Select(dt => new M_UrunKategoriBaglama
                {
                    Id = dt.Id,
                    KategoriId = dt.KategoriId,
                    UrunId = dt.UrunId,
                }).ToList();
            return lst;
        }






    }
}
