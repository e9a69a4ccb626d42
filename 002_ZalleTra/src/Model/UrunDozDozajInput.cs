/*
 * Holds one product's dose input: barcode, name and an end date as strings, count and two periods
 * as ints, and doz and dozaj as strings.
 */
namespace ZalleTra.Model
{
    public class UrunDozDozajInput
    {
        private string _barkod;
        private int _adet;
        private int _periyot1;
        private int _periyot2;
        private string _doz;
        private string _dozaj;
        private string _urun_adi;
        private string _IlacBitimTarih;

        public string barkod { get => _barkod; set => _barkod = value; }
        public int adet { get => _adet; set => _adet = value; }
        public int periyot1 { get => _periyot1; set => _periyot1 = value; }
        public int periyot2 { get => _periyot2; set => _periyot2 = value; }
        /// <summary>
        /// doz and dozaj are strings here, while medula_ilac_ms stores them as int and decimal, so
        /// moving values between the two needs parsing.
        /// </summary>
        public string doz { get => _doz; set => _doz = value; }
        public string dozaj { get => _dozaj; set => _dozaj = value; }
        public string urun_adi { get => _urun_adi; set => _urun_adi = value; }
        /// <summary>
        /// The end date is a string, so no date is parsed or checked in this class.
        /// </summary>
        public string IlacBitimTarih { get => _IlacBitimTarih; set => _IlacBitimTarih = value; }
    }
}
