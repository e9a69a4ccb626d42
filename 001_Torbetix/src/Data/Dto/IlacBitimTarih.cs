using Torbetix.Data.Parse;

namespace Torbetix.Data.Dto
{
    /// <summary>
    /// End date of one medicine for one patient; the date stays text as it came.
    /// </summary>
    public class IlacBitimTarih
    {
        public IlacBitimTarih(IlacParseDto ilac)
            : this(ilac.Barkod, ilac.IlacBitisTarihi, ilac.HastaAdi, ilac.HastaSoyadi)
        {
        }

        public IlacBitimTarih(string barkod, string ilacBitisTarih, string hastaAd, string hastaSoyad)
        {
            Barkod = barkod;
            IlacBitisTarih = ilacBitisTarih;
            HastaAd = hastaAd;
            HastaSoyad = hastaSoyad;
        }

        public string Barkod { get; set; }
        public string IlacBitisTarih { get; set; }
        public string HastaAd { get; set; }
        public string HastaSoyad { get; set; }
    }
}
