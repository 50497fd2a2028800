/*
 * A Parametre and Deger string pair with a Tur string, nullable Onay and Durum flags, Dil and
 * FirmaId, plus a Firmalar reference.
 */
namespace DalveLix.Models
{
    using System;
    
    public class Sabitler
    {
        public int Id { get; set; }
        public string Parametre { get; set; }
        /// <summary>
        /// Deger is a string whatever the Tur, so any typed read needs parsing.
        /// </summary>
        public string Deger { get; set; }
        public string Tur { get; set; }
        public Nullable<bool> Onay { get; set; }
        public Nullable<bool> Durum { get; set; }
        public string Dil { get; set; }
        public Nullable<int> FirmaId { get; set; }
    
        public virtual Firmalar Firmalar { get; set; }
    }
}
