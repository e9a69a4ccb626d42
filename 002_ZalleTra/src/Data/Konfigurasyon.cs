/*
 * Keeps one shared configuration object and fills its settings once, on first read of
 * TorbetixAyar, from TorbetixAyar.ini in the application's base directory. GetInstance creates the
 * object on its first call. The property then caches the result, so later edits to the file are
 * not seen while the process runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Torbetix.Data.Model;
using ZalleTra.Model;
using Torbetix.Utilities;

namespace ZalleTra.Data
{
    public sealed class Konfigurasyon
    {
        private List<IsletmeTanim> _isletmeTanim;
        private TorbetixAyar _torbetixAyar;

        private static Konfigurasyon _instance;

        private Konfigurasyon()
        {
            _isletmeTanim = new List<IsletmeTanim>();
        }

        /// <summary>
        /// The private constructor leaves this as the only way to get an instance, and every call
        /// after the first returns the same object.
        /// </summary>
        public static Konfigurasyon GetInstance()
        {
            if (_instance == null)
            {
                _instance = new Konfigurasyon();
            }
            return _instance;
        }

        public TorbetixAyar TorbetixAyar
        {
            get
            {
                if (_torbetixAyar == null)
                {
                    _torbetixAyar = new TorbetixAyar();
                    _torbetixAyar.Delay = 1000;

                    string subPath = AppDomain.CurrentDomain.BaseDirectory;
                    string path = Path.Combine(subPath, "TorbetixAyar.ini");

                    if (!File.Exists(path))
                    {
                        // A missing file is marked by WelvotroKullanim = -1 with Delay 1000 and
                        // nothing else read; this result is cached too.
                        _torbetixAyar.WelvotroKullanim = -1;
                        return _torbetixAyar;
                    }

                    IniFile ini = new IniFile(path);

                    // Any value other than exactly "0" turns the option on.
                    _torbetixAyar.HizliMod = ini.IniReadValue("TERCIH", "HIZLIMOD") == "0" ? false : true;

                    _torbetixAyar.EczaneAdiGorunsun = ini.IniReadValue("TERCIH", "ECANEADIGORUNSUN") == "0" ? false : true;

                    _torbetixAyar.PrinterEtiketYazici = ini.IniReadValue("PRINTER", "ETIKETYAZICI");
                    _torbetixAyar.PrinterEtiketBoyutu = ini.IniReadValue("PRINTER", "ETIKETBOYUTU");
                    _torbetixAyar.PrinterFisYazici = ini.IniReadValue("PRINTER", "FISYAZICI");

                    _torbetixAyar.UzakIpEtiketYazici = ini.IniReadValue("UZAKIP", "ETIKETYAZICI");
                    _torbetixAyar.BaglantiEtiketYazici = ini.IniReadValue("BAGLANTI", "ETIKETYAZICI");
                    _torbetixAyar.BilgisayarAdiEtiketYazici = ini.IniReadValue("BILGISAYARADI", "ETIKETYAZICI");
                    _torbetixAyar.EczaneAdiEtiketYazici = ini.IniReadValue("ECZANEADI", "ETIKETYAZICI");
                    _torbetixAyar.UzakBilgisayarEtiketYazici = ini.IniReadValue("UZAKBILGISAYAR", "ETIKETYAZICI");

                    var printmode = ini.IniReadValue("PRINTER", "PRINTMODE");
                    // An empty PRINTMODE falls back to "PRINT"; other text is kept as written.
                    _torbetixAyar.PrintMode = printmode == "" ? "PRINT" : printmode;

                    var logmode = ini.IniReadValue("PRINTER", "LOGMODE");
                    // Only emptiness matters here: an empty value gives "CLOSE", and any non-empty
                    // text, even "CLOSE", gives "OPEN".
                    _torbetixAyar.LogMode = logmode == "" ? "CLOSE" : "OPEN";

                    _torbetixAyar.Delay = 1000;
                    var deger = ini.IniReadValue("PRINTER", "DELAY");
                    int intDeger;
                    // A DELAY of "250" gives 250, while non-numeric text such as "abc" keeps the
                    // default of 1000.
                    if (int.TryParse(deger, out intDeger))
                    {
                        _torbetixAyar.Delay = intDeger;
                    }
                }

                return _torbetixAyar;
            }
        }
    }
}
