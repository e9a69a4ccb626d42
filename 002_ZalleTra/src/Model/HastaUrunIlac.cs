/*
 * Plain data holder: five settable properties, with no defaults, checks or behavior.
 */
using System;

namespace ZalleTra.Model
{
    public class HastaUrunIlac
    {
        public string Barkod { get; set; }
        public string UrunAdi { get; set; }
        /// <summary>
        /// Any int is accepted here, including zero or negative values.
        /// </summary>
        public int Adet { get; set; }
        public decimal FiyatFarki { get; set; }
        public DateTime IlacBitisTarihi { get; set; }
    }
}
