/*
 * Checks that the settings singleton writes TorbetixAyar.ini and loads it back, and which defaults
 * it uses when the file or a value is missing or does not parse. A fresh load is forced by
 * clearing its private static _instance field through reflection. The file's content is captured
 * when xunit creates the instance for each test and written back, or the file deleted, in Dispose
 * after that test, so the other test classes that share bin/ find it unchanged.
 */
using System;
using System.IO;
using System.Reflection;
using Torbetix.Data;
using Torbetix.Data.Model;
using Torbetix.Utilities;
using Xunit;

namespace Torbetix.Tests
{
    public class SettingsTests : IDisposable
    {
        static readonly string Ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TorbetixAyar.ini");
        /// <summary>
        /// Null when no ini existed, so Dispose deletes the file a test wrote instead of leaving
        /// it.
        /// </summary>
        readonly string _eski = File.Exists(Ini) ? File.ReadAllText(Ini) : null;

        public void Dispose()
        {
            if (_eski == null) File.Delete(Ini); else File.WriteAllText(Ini, _eski);
            // Reloaded after restoring, so the singleton does not keep the values of the test's
            // own file.
            YeniYukleme();
        }

        // The next read of Konfigurasyon loads the file again, as in a new process.
        static TorbetixAyar YeniYukleme()
        {
            typeof(Konfigurasyon).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            return Konfigurasyon.GetInstance().TorbetixAyar;
        }

        [Fact]
        public void SavedSettingsLoadBack()
        {
            File.Delete(Ini);
            // Assigning TorbetixAyar writes the file at once: the next line reads the GLN back
            // through IniFile before any reload.
            Konfigurasyon.GetInstance().TorbetixAyar = new TorbetixAyar
            {
                WelvotroKullanim = 0, EczaneGln = "8680001234567", EczaneTcKimlik = "12345678901", EczaneEczaneAdi = "Şifa Eczanesi",
                EczaneEczaciAdi = "Ayşe Yılmaz", EczaneTelefon = "02125550000", EczaneIlKodu = 34, HizliMod = false, EczaneAdiGorunsun = true,
                PrinterEtiketYazici = "Zebra", BaglantiEtiketYazici = "Yazıcı Bilgisayarı", PrintMode = "PREVIEW1", LogMode = "CLOSE", Delay = 250
            };
            Assert.Equal("8680001234567", new IniFile(Ini).IniReadValue("ECZANE", "ECZANEGLN"));

            // Every value checked here comes from the file; WelvotroKullanim 0 is kept because a
            // GLN was saved with it.
            var ayar = YeniYukleme();
            Assert.Equal(0, ayar.WelvotroKullanim);
            Assert.Equal("Şifa Eczanesi", ayar.EczaneEczaneAdi);
            Assert.Equal(34, ayar.EczaneIlKodu);
            Assert.False(ayar.HizliMod);
            Assert.True(ayar.EczaneAdiGorunsun);
            Assert.Equal("Yazıcı Bilgisayarı", ayar.BaglantiEtiketYazici);
            Assert.Equal("PREVIEW1", ayar.PrintMode);
            Assert.Equal("CLOSE", ayar.LogMode);
            Assert.Equal(250, ayar.Delay);
        }

        [Fact]
        public void LoadRules()
        {
            File.Delete(Ini);
            // Without a file: WelvotroKullanim -1, LogMode OPEN, PrintMode PRINT, Delay 1000.
            var yok = YeniYukleme();
            Assert.Equal(-1, yok.WelvotroKullanim);
            Assert.Equal("OPEN", yok.LogMode);
            Assert.Equal("PRINT", yok.PrintMode);
            Assert.Equal(1000, yok.Delay);

            // WELVOTRO=1 and ILKODU=6 are read as written, while LOGMODE=yes falls back to OPEN
            // and the non-numeric DELAY to 1000.
            File.WriteAllText(Ini, "[BAGLANTI]\nWELVOTRO=1\n[ECZANE]\nECZANEGLN=8680001234567\nILKODU=6\n[PRINTER]\nLOGMODE=yes\nDELAY=hızlı\n");
            var bir = YeniYukleme();
            Assert.Equal(1, bir.WelvotroKullanim);
            Assert.Equal(6, bir.EczaneIlKodu);
            Assert.Equal("OPEN", bir.LogMode);
            Assert.Equal(1000, bir.Delay);

            // WELVOTRO 0 without a GLN is not configured; LOGMODE is then not read.
            File.WriteAllText(Ini, "[BAGLANTI]\nWELVOTRO=0\n[PRINTER]\nLOGMODE=\n");
            Assert.Equal(-1, YeniYukleme().WelvotroKullanim);
        }
    }
}
