/*
 * Searches titles in the Sayfalar table of a separate database reached through the "SiteSearch"
 * connection string. Getir runs one parameterized SQL query, fills a DataTable and copies the five
 * columns of each row into a new M_SearchViewModel as strings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Web;

namespace DalveLix.ListModel
{
    /// <summary>
    /// Serializable result row; every member is a string, so numeric Ids arrive already converted
    /// to text.
    /// </summary>
    [DataContract]
    public class M_SearchViewModel
    {
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string Baslik { get; set; }
        [DataMember]
        public string Tur { get; set; }
        [DataMember]
        public string Link { get; set; }
        [DataMember]
        public string Resim { get; set; }

        /// <summary>
        /// Returns the matching pages and categories of the given firm and language, in the order
        /// the database returns them.
        /// </summary>
        public List<M_SearchViewModel> Getir(Filtre veri)
        {

            using Models.CMS_PanelContext db = new Models.CMS_PanelContext();
            Models.V_Sabitler_Diller Dil = db.V_Sabitler_Diller.Where(x => x.FirmaId == veri.FirmaId && x.Id==veri.DilId && x.Onay == true && x.Durum == true).FirstOrDefault();
            using System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["SiteSearch"].ConnectionString);
            conn.Open();
            // A row counts as 'Kategori' when another row names its Id as KategoriId, and as
            // 'Sayfa' otherwise. Only Durum=1 rows qualify, and the language comes from the
            // Parametre of the sabitler row whose Id is @Dil.
            string sql = @"select Id,  Baslik , 'Sayfa' as Tur , url  as Link , Resim from Sayfalar 
                            where Id not in (select KategoriId from sayfalar where KategoriId is not  null)
                             and Durum=1 and Baslik like '%' + @key + '%'
                             and firmaId = @FirmaId and Dil in (select Parametre from sabitler where Id= @Dil)
                            union
                            select  Id,  Baslik , 'Kategori' as Tur , url  as Link , Resim from Sayfalar 
                            where Id  in (select KategoriId from sayfalar where KategoriId is not null)
                             and Durum=1 and Baslik like '%' + @key + '%'
                             and firmaId = @FirmaId and Dil in (select Parametre from sabitler where Id= @Dil)";
            System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            // The query adds another % pair, so "kalem" becomes "%%kalem%%", which matches like
            // "%kalem%". A null word gives "%%", which matches every non-null Baslik.
            cmd.Parameters.AddWithValue("@key", "%" + veri.AranacakKelime + "%");
            cmd.Parameters.AddWithValue("@FirmaId", veri.FirmaId);
            cmd.Parameters.AddWithValue("@Dil", veri.DilId);
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
            System.Data.DataTable dt = new System.Data.DataTable();
            da.Fill(dt);
            conn.Close();
            List<M_SearchViewModel> Sonuclar = new List<M_SearchViewModel>();
            foreach (System.Data.DataRow oRow in dt.Rows)
            {

                // NULL columns come back as DBNull, whose ToString is "", so missing values become
                // empty strings.
                Sonuclar.Add(new M_SearchViewModel { Id=oRow["Id"].ToString(),Baslik=oRow["Baslik"].ToString(),Link=oRow["Link"].ToString(),Resim=oRow["Resim"].ToString(),Tur=oRow["Tur"].ToString() });
            }

            return Sonuclar;
        }
    }
}
