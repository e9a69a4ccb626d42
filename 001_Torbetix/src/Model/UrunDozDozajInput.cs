using Torbetix.Data.Parse;
using Torbetix.Model.Dto;

namespace Torbetix.Model
{
    /// <summary>
    /// One medicine with its usage (count, dose, dosage, period) for the label service. The member
    /// names are the request's field names.
    /// </summary>
    public class UrunDozDozajInput
    {
        public UrunDozDozajInput() { }

        public UrunDozDozajInput(IlacParseDto ilac)
        {
            barkod = ilac.Barkod;
            urun_adi = ilac.UrunAdi;
            adet = ilac.Adet;
            doz = ilac.Doz;
            dozaj = ilac.Dozaj;
            periyot1 = ilac.Periyot1;
            periyot2 = ilac.Periyot2;
        }

        public UrunDozDozajInput(MedulaIlacDto ilac)
        {
            barkod = ilac.barkod;
            urun_adi = ilac.urun_adi;
            adet = ilac.adet;
            doz = ilac.doz;
            dozaj = ilac.dozaj;
            periyot1 = ilac.periyot1;
            periyot2 = ilac.periyot2;
        }

        public string barkod { get; set; }
        public string urun_adi { get; set; }
        public int adet { get; set; }
        public int doz { get; set; }
        public float dozaj { get; set; }
        public int periyot1 { get; set; }
        public int periyot2 { get; set; }
        /// <summary>
        /// The medicine is not on the pharmacy's shelf.
        /// </summary>
        public bool IsMissingUsage { get; set; }
    }
}
