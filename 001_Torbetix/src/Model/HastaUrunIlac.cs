namespace Torbetix.Model
{
    /// <summary>
    /// One drug line on the patient slip. Fields are set by the caller and are not checked here.
    /// </summary>
    public class HastaUrunIlac
    {
        /// <summary>
        /// Barkod
        /// </summary>
        private string _Barkod;
        /// <summary>
        /// Kept as text, so leading zeros in the barcode are not lost.
        /// </summary>
        public string Barkod
        {
            get { return _Barkod; }
            set { _Barkod = value; }
        }

        /// <summary>
        /// Ürün veya İlaç Adı
        /// </summary>
        private string _UrunAdi;
        public string UrunAdi
        {
            get { return _UrunAdi; }
            set { _UrunAdi = value; }
        }

        /// <summary>
        /// Hac Adedi
        /// </summary>
        private int _Adet;
        /// <summary>
        /// 0 if never set. Negative values are not rejected.
        /// </summary>
        public int Adet
        {
            get { return _Adet; }
            set { _Adet = value; }
        }

        /// <summary>
        /// Hasta Fiyat Farkı
        /// </summary>
        private decimal _FiyatFarki;
        /// <summary>
        /// decimal keeps money amounts exact in base ten, so sums do not pick up binary rounding.
        /// </summary>
        public decimal FiyatFarki
        {
            get { return _FiyatFarki; }
            set { _FiyatFarki = value; }
        }


        /// <summary>
        /// İlaç Bitiş Tarihi
        /// </summary>
        private string _IlacBitisTarihi;
        /// <summary>
        /// Kept as a string, so no date format is enforced.
        /// </summary>
        public string IlacBitisTarihi
        {
            get { return _IlacBitisTarihi; }
            set { _IlacBitisTarihi = value; }
        }

        /// <summary>
        /// Hasta Uyarı
        /// </summary>
        private string _HastaUyari;
        public string HastaUyari
        {
            get { return _HastaUyari; }
            set { _HastaUyari = value; }
        }
    }
}
