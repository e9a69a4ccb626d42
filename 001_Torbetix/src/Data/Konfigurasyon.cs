/*
 * Loads pharmacy and printer settings from TorbetixAyar.ini in the application folder, and from
 * WelvotroDataProvider business records when the BAGLANTI/WELVOTRO key calls for it, then caches
 * them in one shared instance. The load runs only while nothing is cached. Token and EtiketFooter
 * are built from the cached settings on their first read, so reading either one also triggers the
 * settings load. Saving goes through the TorbetixAyar setter. It writes every key back to the
 * file, replaces the cache and clears both derived values so they are rebuilt from the new
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using Torbetix.Data.Dto;
using Torbetix.Data.Model;
using Torbetix.Data.Welvotro;
using Torbetix.Utilities;

namespace Torbetix.Data
{
    public sealed class Konfigurasyon
    {
        /// <summary>
        /// Filled on demand by Token; null or empty means it is generated again on the next read.
        /// </summary>
        private String _token;
        /// <summary>
        /// Filled on demand by EtiketFooter and cleared by the TorbetixAyar setter.
        /// </summary>
        private String _etiketFooter;
        /// <summary>
        /// Cached settings; null until the first read of TorbetixAyar, after which the getter
        /// returns this object without touching the file again.
        /// </summary>
        private TorbetixAyar _torbetixAyar;


        /// <summary>
        /// The single shared instance, created by GetInstance on its first call.
        /// </summary>
        private static Konfigurasyon _instance;
        /// <summary>
        /// Private so that GetInstance is the only way to obtain an instance.
        /// </summary>
        private Konfigurasyon()
        {
               
        }
        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// </summary>
        public static Konfigurasyon GetInstance()
        {
            if (_instance == null)
                _instance = new Konfigurasyon();
            return _instance;
        }


        /// <summary>
        /// Generated once from the GLN and cached while non-empty. Saving new settings clears it.
        /// </summary>
        public String Token
        {
            get
            {
                // An empty result from the generator is not kept as a token, so every read retries
                // generation until a non-empty value comes back.
                if (_token == "" || _token == null)
                {
                    // Reading TorbetixAyar here loads the settings if they are not cached yet; the
                    // GLN may be null or empty when that load stopped early.
                    string gln = TorbetixAyar.EczaneGln;
                    MedulaTokenGenerateLibrary medulaServis = new MedulaTokenGenerateLibrary(gln, "", "");
                    _token = medulaServis._Token;
                }
                return _token;
            }
        
        }

        /// <summary>
        /// Built once as "PharmacyName/Phone" and kept while non-empty; saving new settings clears
        /// it.
        /// </summary>
        public String EtiketFooter
        {
            get
            {
                // A missing part becomes empty text in the concatenation, so a name "Merkez" with
                // no phone gives "Merkez/".
                if (_etiketFooter == "" || _etiketFooter == null)
                    _etiketFooter = TorbetixAyar.EczaneEczaneAdi + "/" + TorbetixAyar.EczaneTelefon;

                return _etiketFooter;
            }

        }

        /// <summary>
        /// Writes the cached settings back to TorbetixAyar.ini through the setter.
        /// </summary>
        public Response<NoResponse> AyarlariKaydet()
        {
            try
            {
                // Passing the getter's result to the setter loads the settings first if needed,
                // then writes them all to the file and clears Token and EtiketFooter.
                TorbetixAyar = TorbetixAyar;
                return Response<NoResponse>.Success();
            }
            catch (Exception ex)
            {
                // Any exception from loading or writing is turned into a failed response that
                // carries only its message.
                return Response<NoResponse>.Fail(ex.Message);
            }
        }

        /// <summary>
        /// Settings shared by the whole application; the getter builds them once and the setter
        /// persists and replaces them.
        /// </summary>
        public TorbetixAyar TorbetixAyar
        {
            get 
            {
                // Because the new object is stored in _torbetixAyar before anything else, every
                // path below caches it, including the early returns.
                if (_torbetixAyar == null)
                {
                    IniFile iniTorbetixAyar;
                    string appPath;

                    _torbetixAyar = new TorbetixAyar();
                    // These defaults hold on every path unless a later read overrides them.
                    _torbetixAyar.Delay = 1000;

                    _torbetixAyar.EczaneIlKodu = 0;
                    appPath = AppDomain.CurrentDomain.BaseDirectory;
                    string configPath = Path.Combine(appPath, "TorbetixAyar.ini");
                    // With no file, the settings stay at defaults: no GLN, WelvotroKullanim -1,
                    // logging OPEN and printing PRINT. An existing file with an empty LOGMODE
                    // gives CLOSE instead.
                    if (!File.Exists(configPath))
                    {
                        _torbetixAyar.WelvotroKullanim = -1;

                        _torbetixAyar.LogMode = "OPEN";
                        _torbetixAyar.PrintMode = "PRINT";

                        return _torbetixAyar;
                    }

                    iniTorbetixAyar = new IniFile(configPath);
                    string welvotro = iniTorbetixAyar.IniReadValue("BAGLANTI", "WELVOTRO");
                    // An empty WELVOTRO key falls back to the pharmacy system only if
                    // welvotro_plus.xml sits in the folder one level above the application.
                    if (welvotro == "")
                    {
                        string appFullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(appPath, "..")); //welvotro_plus.xml app bir üst dizinde
                        string DatabaseiniPath; //welvotro_plus.xml file
                        DatabaseiniPath = System.IO.Path.Combine(appFullPath, "welvotro_plus.xml");
                        if (File.Exists(DatabaseiniPath))
                        {
                            var isletmeTanimiresponse = WelvotroDataProvider.Instance.getIsletmeTanimi();

                            if(isletmeTanimiresponse.Status == true)
                            {
                                // Each field takes the deger of the first record whose tanim
                                // matches exactly; a missing label leaves the field null.
                                _torbetixAyar.EczaneGln = isletmeTanimiresponse.Data.Where(p => p.tanim == "GLN No").Select(p => p.deger).FirstOrDefault();
                                _torbetixAyar.EczaneTcKimlik = isletmeTanimiresponse.Data.Where(p => p.tanim == "Tc_No").Select(p => p.deger).FirstOrDefault();
                                _torbetixAyar.EczaneEczaneAdi = isletmeTanimiresponse.Data.Where(p => p.tanim == "Eczane_Adi").Select(p => p.deger).FirstOrDefault();
                                _torbetixAyar.EczaneEczaciAdi = isletmeTanimiresponse.Data.Where(p => p.tanim == "Eczaci_Adi").Select(p => p.deger).FirstOrDefault(); ;
                                _torbetixAyar.EczaneTelefon = isletmeTanimiresponse.Data.Where(p => p.tanim == "_Telefon").Select(p => p.deger).FirstOrDefault();

                                // Set only when the database read succeeds.
                                _torbetixAyar.WelvotroKullanim = 1;
                                int sonuc = 0;
                                string sehir = isletmeTanimiresponse.Data.Where(p => p.tanim == "Sehir").Select(p => p.deger).FirstOrDefault();
                                // A city value "34" gives 34; a missing or non-numeric value such
                                // as "Ankara" gives 0.
                                _torbetixAyar.EczaneIlKodu = int.TryParse(sehir, out sonuc) ? sonuc : 0;
                            }
                        }

                    }
                    else if (welvotro == "1")
                    {
                        _torbetixAyar.WelvotroKullanim = 1;

                        // These two values only decide the source; the else branch reads the GLN
                        // from the file again.
                        string gln = iniTorbetixAyar.IniReadValue("ECZANE", "ECZANEGLN");
                        string ilKodu = iniTorbetixAyar.IniReadValue("ECZANE", "ILKODU");

                        // If either GLN or ILKODU is missing, every pharmacy field is taken from
                        // the database instead of the file. WelvotroKullanim stays 1 even when that
                        // read fails.
                        if (gln == "" || ilKodu == "")
                        {
                            var isletmeTanimiresponse = WelvotroDataProvider.Instance.getIsletmeTanimi();

                            if(isletmeTanimiresponse.Status == true)
                            {
                                _torbetixAyar.EczaneGln = isletmeTanimiresponse.Data.Where(p => p.tanim == "GLN No").Select(p => p.deger).FirstOrDefault();
                                _torbetixAyar.EczaneTcKimlik = isletmeTanimiresponse.Data.Where(p => p.tanim == "Tc_No").Select(p => p.deger).FirstOrDefault();
                                _torbetixAyar.EczaneEczaneAdi = isletmeTanimiresponse.Data.Where(p => p.tanim == "Eczane_Adi").Select(p => p.deger).FirstOrDefault();
                                _torbetixAyar.EczaneEczaciAdi = isletmeTanimiresponse.Data.Where(p => p.tanim == "Eczaci_Adi").Select(p => p.deger).FirstOrDefault(); ;
                                _torbetixAyar.EczaneTelefon = isletmeTanimiresponse.Data.Where(p => p.tanim == "_Telefon").Select(p => p.deger).FirstOrDefault();
                                int sonuc = 0;
                                string sehir = isletmeTanimiresponse.Data.Where(p => p.tanim == "Sehir").Select(p => p.deger).FirstOrDefault();
                                _torbetixAyar.EczaneIlKodu = int.TryParse(sehir, out sonuc) ? sonuc : 0;
                            }
                        }
                        else
                        {
                            _torbetixAyar.EczaneGln = iniTorbetixAyar.IniReadValue("ECZANE", "ECZANEGLN");
                            _torbetixAyar.EczaneTcKimlik = iniTorbetixAyar.IniReadValue("ECZANE", "ECZANETC");
                            _torbetixAyar.EczaneEczaneAdi = iniTorbetixAyar.IniReadValue("ECZANE", "ECZANEADI");
                            _torbetixAyar.EczaneEczaciAdi = iniTorbetixAyar.IniReadValue("ECZANE", "ECZACIADI");
                            _torbetixAyar.EczaneTelefon = iniTorbetixAyar.IniReadValue("ECZANE", "TELEFON");
                            int sonuc = 0;
                            // ILKODU is known to be non-empty here, but a non-numeric value such
                            // as "06a" still falls back to 0.
                            _torbetixAyar.EczaneIlKodu = int.TryParse(ilKodu, out sonuc) ? sonuc : 0;
                        }
                    }
                    else if (welvotro == "0")
                    {
                        // With WELVOTRO "0", every pharmacy field is taken from the file exactly
                        // as read.
                        _torbetixAyar.EczaneGln = iniTorbetixAyar.IniReadValue("ECZANE", "ECZANEGLN");
                        _torbetixAyar.EczaneTcKimlik = iniTorbetixAyar.IniReadValue("ECZANE", "ECZANETC");
                        _torbetixAyar.EczaneEczaneAdi = iniTorbetixAyar.IniReadValue("ECZANE", "ECZANEADI");
                        _torbetixAyar.EczaneEczaciAdi = iniTorbetixAyar.IniReadValue("ECZANE", "ECZACIADI");
                        _torbetixAyar.EczaneTelefon = iniTorbetixAyar.IniReadValue("ECZANE", "TELEFON");
                        _torbetixAyar.WelvotroKullanim = 0;

                        int sonuc = 0;
                        string ilKodu = iniTorbetixAyar.IniReadValue("ECZANE", "ILKODU");
                        // An empty or non-numeric ILKODU gives 0.
                        _torbetixAyar.EczaneIlKodu = int.TryParse(ilKodu, out sonuc) ? sonuc : 0;
                    }


                    // Without a GLN the load stops here with WelvotroKullanim -1, so preferences,
                    // printers, print mode, log mode and delay are not read from the file. This
                    // also covers an empty WELVOTRO with no welvotro_plus.xml, a failed database read,
                    // and any WELVOTRO value other than "", "0" or "1".
                    if (string.IsNullOrEmpty(_torbetixAyar.EczaneGln))
                    {
                        _torbetixAyar.WelvotroKullanim = -1;

                        return _torbetixAyar;
                    }

                    // After a save this key always holds "0" or "1", so database preferences are
                    // read only while the key has never been written.
                    string tercihHizliMod = iniTorbetixAyar.IniReadValue("TERCIH", "HIZLIMOD");

                    // Preferences come from the database only when the HIZLIMOD key is empty and
                    // the pharmacy system is in use. An empty key with WelvotroKullanim 0 goes to
                    // the file branch, where "" is not "0", so both flags become true.
                    if (tercihHizliMod == "" && _torbetixAyar.WelvotroKullanim == 1)
                    {

                        var dbEtiketGenelAyar = WelvotroDataProvider.Instance.GetDbEtiketGenelAyar();

                        if (dbEtiketGenelAyar.Status == true)
                        {
                            // A null column falls back to true. If the preference read fails,
                            // HizliMod and EczaneAdiGorunsun are not assigned by this code.
                            _torbetixAyar.HizliMod = dbEtiketGenelAyar.Data.hizli_mod != null ? dbEtiketGenelAyar.Data.hizli_mod : true;
                            _torbetixAyar.EczaneAdiGorunsun = dbEtiketGenelAyar.Data.eczaci_adi_gorunsun != null ? dbEtiketGenelAyar.Data.eczaci_adi_gorunsun : true;
                        }
                    }
                    else
                    {
                        // Any value other than "0" means true, including an empty or missing key.
                        _torbetixAyar.HizliMod = iniTorbetixAyar.IniReadValue("TERCIH", "HIZLIMOD") == "0" ? false : true;
                        // The key name ECANEADIGORUNSUN matches the one the setter writes;
                        // changing its spelling in only one place would lose the saved value.
                        _torbetixAyar.EczaneAdiGorunsun = iniTorbetixAyar.IniReadValue("TERCIH", "ECANEADIGORUNSUN") == "0" ? false : true; 
                    }

                    // Printer names and connection settings are copied as read, without checks.
                    _torbetixAyar.PrinterEtiketYazici = iniTorbetixAyar.IniReadValue("PRINTER", "ETIKETYAZICI");
                    _torbetixAyar.PrinterEtiketBoyutu = iniTorbetixAyar.IniReadValue("PRINTER", "ETIKETBOYUTU");
                    _torbetixAyar.PrinterFisYazici = iniTorbetixAyar.IniReadValue("PRINTER", "FISYAZICI");
                    _torbetixAyar.UzakIpEtiketYazici = iniTorbetixAyar.IniReadValue("UZAKIP", "ETIKETYAZICI");
                    _torbetixAyar.BaglantiEtiketYazici = iniTorbetixAyar.IniReadValue("BAGLANTI", "ETIKETYAZICI");
                    _torbetixAyar.BilgisayarAdiEtiketYazici = iniTorbetixAyar.IniReadValue("BILGISAYARADI", "ETIKETYAZICI");
                    _torbetixAyar.EczaneAdiEtiketYazici = iniTorbetixAyar.IniReadValue("ECZANEADI", "ETIKETYAZICI");
                    _torbetixAyar.UzakBilgisayarEtiketYazici = iniTorbetixAyar.IniReadValue("UZAKBILGISAYAR", "ETIKETYAZICI");

                    string printMode = iniTorbetixAyar.IniReadValue("PRINTER", "PRINTMODE");
                    // An empty PRINTMODE gives "PRINT"; any other text is kept unchanged.
                    _torbetixAyar.PrintMode = printMode == "" ? "PRINT" : printMode;

                    // OPEN , CLOSE
                    string logMode = iniTorbetixAyar.IniReadValue("PRINTER", "LOGMODE");
                    // The comparison is case-sensitive, so "close" or any unknown text turns
                    // logging on. Only an empty key or "CLOSE" turns it off.
                    _torbetixAyar.LogMode = logMode == "" || logMode == "CLOSE" ? "CLOSE" : "OPEN";

                    // Default 1 SN as millisecond
                    _torbetixAyar.Delay = 1000;
                    string tryParseDelay = iniTorbetixAyar.IniReadValue("PRINTER", "DELAY");
                    int tryDelay;
                    // A value that parses, such as "2500", replaces the 1000 ms default, and
                    // negative numbers are accepted too; text like "2s" keeps 1000.
                    if (Int32.TryParse(tryParseDelay, out tryDelay))
                        _torbetixAyar.Delay = tryDelay;

                }

                return _torbetixAyar; 
            }
            // Writes every key back to TorbetixAyar.ini in the application folder, then replaces
            // the cached settings.
            set 
            {
                // The writes come before the cache is replaced. If a write throws, the old
                // settings and derived values stay cached, though keys written before it stay in
                // the file.
                string appPath = AppDomain.CurrentDomain.BaseDirectory;
                IniFile iniTorbetixAyar = new IniFile(Path.Combine(appPath, "TorbetixAyar.ini"));
                //yazıcı ayarları
                iniTorbetixAyar.IniWriteValue("PRINTER", "ETIKETYAZICI", value.PrinterEtiketYazici);
                iniTorbetixAyar.IniWriteValue("PRINTER", "ETIKETBOYUTU", value.PrinterEtiketBoyutu);
                iniTorbetixAyar.IniWriteValue("PRINTER", "FISYAZICI", value.PrinterFisYazici);
                iniTorbetixAyar.IniWriteValue("UZAKIP", "ETIKETYAZICI", value.UzakIpEtiketYazici);
                iniTorbetixAyar.IniWriteValue("BAGLANTI", "ETIKETYAZICI", value.BaglantiEtiketYazici);
                iniTorbetixAyar.IniWriteValue("BILGISAYARADI", "ETIKETYAZICI", value.BilgisayarAdiEtiketYazici);
                iniTorbetixAyar.IniWriteValue("ECZANEADI", "ETIKETYAZICI", value.EczaneAdiEtiketYazici);
                iniTorbetixAyar.IniWriteValue("UZAKBILGISAYAR", "ETIKETYAZICI", value.UzakBilgisayarEtiketYazici);

                iniTorbetixAyar.IniWriteValue("PRINTER", "PRINTMODE", value.PrintMode);
                iniTorbetixAyar.IniWriteValue("PRINTER", "LOGMODE", value.LogMode);
                iniTorbetixAyar.IniWriteValue("PRINTER", "DELAY", value.Delay.ToString());
                

                //eczane bilgileri
                iniTorbetixAyar.IniWriteValue("ECZANE", "ECZANEGLN", value.EczaneGln);
                // Once GLN and ILKODU are written non-empty, a later load with WELVOTRO "1" reads
                // the pharmacy fields from this file instead of the database.
                iniTorbetixAyar.IniWriteValue("ECZANE", "ECZANETC", value.EczaneTcKimlik);
                iniTorbetixAyar.IniWriteValue("ECZANE", "ECZANEADI", value.EczaneEczaneAdi);
                iniTorbetixAyar.IniWriteValue("ECZANE", "ECZACIADI", value.EczaneEczaciAdi);
                iniTorbetixAyar.IniWriteValue("ECZANE", "TELEFON", value.EczaneTelefon);
                // A null city code is stored as "0", which the next load parses back to 0.
                iniTorbetixAyar.IniWriteValue("ECZANE", "ILKODU", (value.EczaneIlKodu != null ? value.EczaneIlKodu.Value : 0).ToString());
                // A value of -1 is written as "-1", which matches none of the WELVOTRO branches on
                // the next load.
                iniTorbetixAyar.IniWriteValue("BAGLANTI", "WELVOTRO", value.WelvotroKullanim.ToString());

                // Null and false both write "0"; only true writes "1".
                iniTorbetixAyar.IniWriteValue("TERCIH", "HIZLIMOD", value.HizliMod.GetValueOrDefault() && value.HizliMod != null ? "1" : "0");
                iniTorbetixAyar.IniWriteValue("TERCIH", "ECANEADIGORUNSUN", value.EczaneAdiGorunsun.GetValueOrDefault() && value.EczaneAdiGorunsun != null ? "1" : "0");

                // After this, the getter returns this object as is, without rereading the file.
                _torbetixAyar = value;
                // Cleared so that Token and EtiketFooter are rebuilt from the new GLN, name and
                // phone on their next read.
                _token = _etiketFooter = null;
            }
        }
    }
}
