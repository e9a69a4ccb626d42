/*
 * Holds printer, display and pharmacy settings as one plain mutable object. Each public property
 * reads and writes only its own private backing field, with no validation, conversion or
 * defaulting, so whatever a caller or deserializer assigns comes back unchanged. No member depends
 * on another, and no call order is required.
 */
namespace Torbetix.Data.Model
{
    /// <summary>
    /// Printer and display settings. EczaneAdiGorunsun and HizliMod are bool? so that "not set"
    /// stays apart from false. A JSON document without those keys leaves them null, and readers
    /// must choose a default. A missing Delay or WelvotroKullanim reads as 0.
    /// </summary>
    public class TorbetixAyar
    {
        /// <summary>
        /// WelvotroKullanim is a plain int, so any value is stored as given; nothing here restricts
        /// its range.
        /// </summary>
        private int _WelvotroKullanim;
        /// <summary>
        /// The printer name, size and connection values are free strings, so null or empty text is
        /// stored without any check.
        /// </summary>
        private string _PrinterEtiketYazici;
        private string _PrinterEtiketBoyutu;
        private string _UzakIpEtiketYazici;
        private string _BaglantiEtiketYazici;
        private string _BilgisayarAdiEtiketYazici;
        private string _UzakBilgisayarEtiketYazici;
        private string _EczaneAdiEtiketYazici;
        /// <summary>
        /// PrintMode and LogMode are strings rather than enums, so any text is accepted and case or
        /// spelling is not checked here.
        /// </summary>
        private string _PrintMode;
        private string _LogMode;
        /// <summary>
        /// Delay has no unit or bounds here, and a negative value is kept as assigned.
        /// </summary>
        private int _Delay;
        private string _PrinterFisYazici;
        private bool? _EczaneAdiGorunsun;
        private bool? _HizliMod;
        /// <summary>
        /// The pharmacy identity fields are all strings, so leading zeros and non-digit characters
        /// survive exactly as typed.
        /// </summary>
        private string _EczaneGln;
        private string _EczaneTcKimlik;
        private string _EczaneEczaneAdi;
        private string _EczaneEczaciAdi;
        private string _EczaneTelefon;
        /// <summary>
        /// EczaneIlKodu is int?, so unlike Delay it can hold null, and readers must handle null as
        /// well as any integer.
        /// </summary>
        private int? _EczaneIlKodu;

        public int WelvotroKullanim { get => _WelvotroKullanim; set => _WelvotroKullanim = value; }
        public string PrinterEtiketYazici { get => _PrinterEtiketYazici; set => _PrinterEtiketYazici = value; }
        public string PrinterEtiketBoyutu { get => _PrinterEtiketBoyutu; set => _PrinterEtiketBoyutu = value; }
        public string UzakIpEtiketYazici { get => _UzakIpEtiketYazici; set => _UzakIpEtiketYazici = value; }
        public string BaglantiEtiketYazici { get => _BaglantiEtiketYazici; set => _BaglantiEtiketYazici = value; }
        public string BilgisayarAdiEtiketYazici { get => _BilgisayarAdiEtiketYazici; set => _BilgisayarAdiEtiketYazici = value; }
        public string UzakBilgisayarEtiketYazici { get => _UzakBilgisayarEtiketYazici; set => _UzakBilgisayarEtiketYazici = value; }
        public string EczaneAdiEtiketYazici { get => _EczaneAdiEtiketYazici; set => _EczaneAdiEtiketYazici = value; }
        public string PrintMode { get => _PrintMode; set => _PrintMode = value; }
        public string LogMode { get => _LogMode; set => _LogMode = value; }
        public int Delay { get => _Delay; set => _Delay = value; }
        public string PrinterFisYazici { get => _PrinterFisYazici; set => _PrinterFisYazici = value; }
        public bool? EczaneAdiGorunsun { get => _EczaneAdiGorunsun; set => _EczaneAdiGorunsun = value; }
        public bool? HizliMod { get => _HizliMod; set => _HizliMod = value; }
        public string EczaneGln { get => _EczaneGln; set => _EczaneGln = value; }
        public string EczaneTcKimlik { get => _EczaneTcKimlik; set => _EczaneTcKimlik = value; }
        public string EczaneEczaneAdi { get => _EczaneEczaneAdi; set => _EczaneEczaneAdi = value; }
        public string EczaneEczaciAdi { get => _EczaneEczaciAdi; set => _EczaneEczaciAdi = value; }
        public string EczaneTelefon { get => _EczaneTelefon; set => _EczaneTelefon = value; }
        public int? EczaneIlKodu { get => _EczaneIlKodu; set => _EczaneIlKodu = value; }
    }
}
