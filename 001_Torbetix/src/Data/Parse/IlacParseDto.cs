/*
 * Plain data carrier whose settable properties hold parsed record fields, with no validation or
 * other logic of its own.
 */
namespace Torbetix.Data.Parse
{
    public class IlacParseDto
    {
        public string Barkod { get; set; }
        public string UrunAdi { get; set; }
        public int Doz { get; set; }
        public float Dozaj { get; set; }
        public int Periyot1 { get; set; }
        public int Periyot2 { get; set; }
        public int Adet { get; set; }
        /// <summary>
        /// Stored as text, so no date format is checked here.
        /// </summary>
        public string IlacBitisTarihi { get; set; }
        public string HastaAdi { get; set; }
        public string HastaSoyadi { get; set; }
    }
}
