/*
 * Pairs a KullaniciAdi string with an optional FirmaId integer, keyed by an integer Id.
 */
namespace DalveLix.Models
{
    using System;
    
    public class FirmaKullaniciBaglama
    {
        public int Id { get; set; }
        public string KullaniciAdi { get; set; }
        public Nullable<int> FirmaId { get; set; }
    }
}
