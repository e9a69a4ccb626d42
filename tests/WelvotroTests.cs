/*
 * Runs the Welvotro data provider against its database: product name, current price, name search,
 * prescription with report, and the settings load that takes pharmacy and label preferences from
 * the database when WELVOTRO is empty. Each test writes its own TorbetixAyar.ini and clears the
 * settings singleton so the next GetInstance reads that file; Dispose deletes it and clears the
 * singleton again. The thread culture is tr-TR, and the report's amounts and times are checked in
 * that form (decimal comma, day.month.year). Provider tasks are waited on with .Result, so a fault
 * arrives as an AggregateException.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Torbetix.Data;
using Torbetix.Data.Welvotro;
using Xunit;

namespace Torbetix.Tests
{
    // Against the Welvotro database stand-in that scripts/test.sh starts (stubs/welvotro/schema.sql).
    public class WelvotroTests : IDisposable
    {
        private readonly string _ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TorbetixAyar.ini");

        /// <summary>
        /// xunit creates a new instance for each test, so every test sets tr-TR on the thread it
        /// runs on.
        /// </summary>
        public WelvotroTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR"); }

        /// <summary>
        /// The file is deleted before the reset, so the next load in any class finds no file.
        /// </summary>
        public void Dispose() { File.Delete(_ini); YeniAyar(); }

        // the settings are loaded once per process: start each test from a fresh load of the given ini
        private void YeniAyar(string ini = null)
        {
            // Without an argument the existing file is left as it is and only the cached settings
            // are dropped.
            if (ini != null) File.WriteAllText(_ini, ini);
            typeof(Konfigurasyon).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>
        /// WELVOTRO=1 with a GLN and province code; the first test checks that
        /// DataProviderFactory.Current then gives a WelvotroDataProvider.
        /// </summary>
        private IDataProvider Welvotro1()
        {
            YeniAyar("[BAGLANTI]\r\nWELVOTRO=1\r\n[ECZANE]\r\nECZANEGLN=8680001234567\r\nILKODU=6\r\n");
            return DataProviderFactory.Current;
        }

        [Fact]
        public void ProductNameByBarcodeAndUnknownBarcode()
        {
            var db = Welvotro1();
            Assert.IsType<WelvotroDataProvider>(db);
            Assert.Equal("PAROL PLUS 30 FILM TABLET", db.getUrunAdi("8699546090214").Result.Data);
            var yok = db.getUrunAdi("8690000000000").Result;
            Assert.False(yok.Status);
            // An unknown barcode gives Status false with "Kayıt Bulunamadı" instead of null Data
            // or an exception.
            Assert.Equal("Kayıt Bulunamadı", yok.Aciklama);
        }

        [Fact]
        public void CurrentPriceIgnoresAFuturePrice()
        {
            // The barcode has a current and a later price; only the one in force, 45.50, is
            // expected. The unknown-barcode case goes through the Instance singleton directly.
            var fiyat = Welvotro1().getUrunFiyat("8699546090115").Result.Data;
            Assert.Equal(45.50m, fiyat.Psf);
            Assert.Equal(new DateTime(2025, 7, 15), fiyat.GecerlilikTarihi);
            Assert.False(WelvotroDataProvider.Instance.getUrunFiyat("8690000000000").Result.Status);
        }

        [Fact]
        public void SearchByNameGivesTheFirstRows()
        {
            // With a limit of 2 only the first two matching rows in name order come back; a
            // product with two barcodes carries both in one brace-delimited string.
            var liste = Welvotro1().getUrunListByUrunAdi("PAROL", 2).Result.Data;
            Assert.Equal(new[] { "PAROL 500 MG 20 TABLET", "PAROL PLUS 30 FILM TABLET" }, liste.Select(u => u.urun_adi));
            Assert.Equal("{8699546090207,8699546090214}", liste[1].barkod);
        }

        [Fact]
        public void SettingsLoadTakesPharmacyAndLabelPreferencesFromTheDatabase()
        {
            // WELVOTRO empty, welvotro_plus.xml above bin/
            YeniAyar("[BAGLANTI]\r\nWELVOTRO=\r\n");
            // Reading the settings triggers the load; with WELVOTRO empty, use is switched to 1
            // and every pharmacy and preference field below is expected to come from the database.
            var ayar = Konfigurasyon.GetInstance().TorbetixAyar;
            Assert.Equal(1, ayar.WelvotroKullanim);
            Assert.Equal("8680001234567", ayar.EczaneGln);
            Assert.Equal("10000000146", ayar.EczaneTcKimlik);
            Assert.Equal("GÜNEŞ", ayar.EczaneEczaneAdi);
            Assert.Equal("Ayşe", ayar.EczaneEczaciAdi);
            Assert.Equal("0312 555 12 34", ayar.EczaneTelefon);
            Assert.Equal(6, ayar.EczaneIlKodu);
            Assert.True(ayar.HizliMod);
            Assert.False(ayar.EczaneAdiGorunsun);
        }

        [Fact]
        public void PrescriptionAndItsReport()
        {
            var db = Welvotro1();
            // The prescription number resolves to sale 1001, the id getRaporBilgi takes next.
            var recete = db.getMedulaRecete("3K7M2PQ").Result.Data;
            Assert.Equal(1001, recete.satis_id);

            var rapor = db.getRaporBilgi(recete.satis_id).Result.Data;
            Assert.Equal("MEHMET DEMİR", rapor.hasta_ad_soyad);
            Assert.Equal("İç Hastalıkları / 123456", rapor.doktor_brans);
            Assert.Equal("GÜNEŞ ECZANESİ", rapor.eczane_adi);
            // Amounts come back as strings formatted with the decimal comma of the tr-TR culture.
            Assert.Equal("196,40", rapor.toplam_tutar);
            Assert.Equal("12,34", rapor.il_kat_pay_tutar_elden);
            Assert.Equal("25,54", rapor.toplam_elden);
            Assert.Equal("10.12.2026 10:42:05", rapor.son_islem);
            Assert.StartsWith("TANILAR: J06.9 Akut üst solunum yolu enfeksiyonu # R50.9 Ateş", rapor.tanilar);

            Assert.Equal(new[] { "PAROL 500 MG 20 TABLET", "AUGMENTIN BID 1000 MG 10 FILM TABLET" }, rapor.rapor_ilac_class_list.Select(i => i.urun_adi));
            var parol = rapor.rapor_ilac_class_list[0];
            Assert.Equal("2", parol.adet);
            Assert.Equal("45,50", parol.satis_tutari);
            // periyot_text combines the period and the dose into one line, e.g. every 1 day, 3
            // times 1.
            Assert.Equal("1 Günde 3 x 1", parol.periyot_text);
        }
    }
}
