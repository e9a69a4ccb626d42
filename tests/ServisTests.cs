/*
 * Exercises the programs' web clients end to end: label text and pharmacist warnings built from
 * barcodes with doses, product lookup by barcode, pharmacy registration, the remote provider's
 * province, name, price, search, prescription and report lookups, and the update form's download
 * and failure paths. Every client task is waited on synchronously through Bekle, which only works
 * because each test instance starts with no synchronization context for the continuations to be
 * posted to. The static constructor runs once before the first test. Tests that change shared
 * settings (the pharmacy GLN, the STOCKAPI entry of Ayarlar.ini) save the old value and put it
 * back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Torbetix.Connection;
using Torbetix.Data;
using Torbetix.Data.TebRp;
using Torbetix.Guncelle;
using Torbetix.Model;
using Torbetix.Model.Dto;
using Torbetix.Service;
using Torbetix.Utilities;
using Xunit;

namespace Torbetix.Tests
{
    // Through the programs' web clients against the Servis stand-in that scripts/test.sh starts
    // (bin/Ayarlar.ini [SERVIS] points them at it).
    public class ServisTests
    {
        /// <summary>
        /// Base directory of the test domain, where BosProgram.exe is written and BeniOku.txt,
        /// temp/ and Ayarlar.ini are read and changed.
        /// </summary>
        static readonly string bin = AppDomain.CurrentDomain.BaseDirectory;

        static ServisTests()
        {
            // The runner's domain has no entry assembly (in the program it is Torbetix.exe), and
            // GetTorbetixVersion reads its version: running an empty exe beside it once gives the domain one.
            if (Assembly.GetEntryAssembly() != null) return;
            string exe = Path.Combine(bin, "BosProgram.exe");
            // GenerateExecutable makes the output an exe with an entry point, which
            // ExecuteAssembly needs; its Main returns at once, so running it has no other effect.
            new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = exe }, "class P { static void Main() { } }");
            AppDomain.CurrentDomain.ExecuteAssembly(exe);
        }

        // Mono posts every WinForms continuation to the thread that first made such a context, so
        // the clients' awaits here resume on the pool instead (a form made here installs one again)
        public ServisTests() { SynchronizationContext.SetSynchronizationContext(null); }

        /// <summary>
        /// GetAwaiter().GetResult() rethrows the task's own exception instead of an
        /// AggregateException, so a failing client call shows its real error.
        /// </summary>
        static void Bekle(Task t) => t.GetAwaiter().GetResult();

        /// <summary>
        /// The non-generic overload is waited on first so a fault surfaces unwrapped; Result is
        /// then already complete and cannot block.
        /// </summary>
        static T Bekle<T>(Task<T> t) { Bekle((Task)t); return t.Result; }

        [Fact]
        public void LabelDataForTwoProductsWithTheirDoses()
        {
            // The warning list read later must hold exactly these two products, so entries left by
            // an earlier call are cleared first.
            EtiketRol.Clear();
            // Worked case: doz 3, dozaj 0.5, periyot1 1, periyot2 3 is expected back as "Günde 3
            // kez 0,5 tablet", and periyot1 2 with doz 1 as "2 günde 1 kez 1 tablet"; the decimal
            // comma is part of the expected text.
            string json = Bekle(GetEtiket.EtiketVerisiGetir(new List<UrunDozDozajInput>
            {
                new UrunDozDozajInput { barkod = "8699536090121", adet = 2, doz = 3, dozaj = 0.5f, periyot1 = 1, periyot2 = 3 },
                new UrunDozDozajInput { barkod = "8699514010025", adet = 1, doz = 1, dozaj = 1, periyot1 = 2, periyot2 = 3 },
            }, "token"));

            // The returned JSON wraps its rows in UrunListeEtiketSorgu, and they are checked in
            // the order the barcodes were sent.
            var satirlar = JsonConvert.DeserializeObject<UrunListeEtiketSorguList>(json).UrunListeEtiketSorgu;
            Assert.Equal(new[] { "Günde 3 kez 0,5 tablet", "2 günde 1 kez 1 tablet" }, satirlar.Select(s => s.onerilenDoz));
            Assert.Equal(new[] { 2, 1 }, satirlar.Select(s => s.adet));
            var uyarilar = EtiketRol.GetRuleEtiketList();
            // Warnings come back in the same order as the barcodes; only the second is checked for
            // its pharmacist text.
            Assert.Equal(new[] { "PARASETAMOL 500 MG 20 TABLET", "AMOKSISILIN 1000 MG 14 FILM TABLET" }, uyarilar.Select(u => u.IlacAdi));
            Assert.Equal("Penisilin alerjisini sorunuz.", uyarilar[1].EczaciUyari);
        }

        [Fact]
        public void ProductByBarcodeAndUnknownBarcode()
        {
            // A known barcode gives Data with the product name; an unknown one gives Status false
            // and a message naming the barcode, not an exception.
            var urun = Bekle(TorbetixService.Instance.ByBarkodUrunGetir("8699536090121", null));
            Assert.Equal("PARASETAMOL 500 MG 20 TABLET", urun.Data.UrunAdi);
            var yok = Bekle(TorbetixService.Instance.ByBarkodUrunGetir("8690000000000", null));
            Assert.False(yok.Status);
            Assert.Equal("Ürün bulunamadı: 8690000000000", yok.Aciklama);
        }

        [Fact]
        public void PharmacyRegistrationAndTheRemoteProviderLookups()
        {
            // A six-digit GLN is refused with Status false and a message stating the 13-digit
            // rule; the next call registers the pharmacy the lookups below are expected to see.
            var bozuk = Bekle(TorbetixService.Instance.AddTorbetixEczane(new TorbetixEczaneDto { GlnNo = "868000", EczaneAdi = "DENEME", IlKodu = 6 }));
            Assert.False(bozuk.Status);
            Assert.Equal("GLN numarası 13 haneli olmalı: 868000", bozuk.Aciklama);
            Assert.True(Bekle(TorbetixService.Instance.AddTorbetixEczane(new TorbetixEczaneDto { GlnNo = "8680009876543", EczaneAdi = "DENEME ECZANESİ", Telefon = "03125550000", IlKodu = 6 })).Status);

            // The provider calls below run with the GLN set here: the province code 6 and the
            // report's pharmacy name match the registration above. The old GLN is restored in
            // finally so later tests keep their own.
            var ayar = Konfigurasyon.GetInstance().TorbetixAyar;
            string gln = ayar.EczaneGln;
            ayar.EczaneGln = "8680009876543";
            try
            {
                IDataProvider p = new TebRpDataProvider();
                Assert.Equal(6, Bekle(p.getIlKodu()).Data.IlKodu);
                Assert.Equal("SALBUTAMOL 100 MCG INHALER", Bekle(p.getUrunAdi("8699828750017")).Data);
                Assert.False(Bekle(p.getUrunAdi("8690000000000")).Status);
                var fiyat = Bekle(p.getUrunFiyat("8699536090121")).Data;   // the price in force, not the later one
                Assert.Equal(45.90m, fiyat.Psf);
                Assert.Equal(new DateTime(2026, 7, 1), fiyat.GecerlilikTarihi);
                Assert.Equal(102, Bekle(p.getUrunListByUrunAdi("SILIN", 20)).Data.Single().urun_id);
                // The prescription's satis_id is the key the report lookup takes; the report's
                // drugs are checked in this order.
                var recete = Bekle(p.getMedulaRecete("3K7TQ2M")).Data;
                var rapor = Bekle(p.getRaporBilgi(recete.satis_id)).Data;
                Assert.Equal("DENEME ECZANESİ", rapor.eczane_adi);
                Assert.Equal(new[] { "8699536090121", "8699514010025" }, rapor.rapor_ilac_class_list.Select(i => i.barkod));
            }
            finally { ayar.EczaneGln = gln; }
        }

        [Fact]
        public void UpdateDialogUnpacksTheOutOfDateFileOrShowsTheFailure()
        {
            // An older local BeniOku.txt and no unpacked copy in temp/ make the form see the file
            // as out of date and unpack the newer one.
            File.WriteAllText(Path.Combine(bin, "BeniOku.txt"), "Torbetix 1.0.0.0\n");
            File.Delete(Path.Combine(bin, "temp", "BeniOku.txt"));
            using (var form = new frmTorbetixGuncelle())
            {
                // Cleared again once the form exists and before GuncellemeYap runs.
                SynchronizationContext.SetSynchronizationContext(null);
                Bekle(form.GuncellemeYap());
                // Only the out-of-date file is listed in lstDosyalar.
                Assert.Equal(new[] { "BeniOku.txt" }, ((ListBox)form.Controls["lstDosyalar"]).Items.Cast<string>());
                Assert.StartsWith("Torbetix 1.0.1.0", File.ReadAllText(Path.Combine(bin, "temp", "BeniOku.txt")));

                // STOCKAPI is pointed at a local port where the version request fails; finally
                // writes the saved address back even if GuncellemeYap throws, so later tests and
                // runs use the real entry.
                var ini = new IniFile(Path.Combine(bin, "Ayarlar.ini"));
                string adres = ini.IniReadValue("SERVIS", "STOCKAPI");
                ini.IniWriteValue("SERVIS", "STOCKAPI", "http://127.0.0.1:9");
                try { Bekle(form.GuncellemeYap()); }
                finally { ini.IniWriteValue("SERVIS", "STOCKAPI", adres); }
                // The failure is shown in lblDurum rather than thrown to the caller.
                Assert.StartsWith("Sürüm bilgisi alınamadı", form.Controls["lblDurum"].Text);
            }
            // 13.0.3.27908 is older than 13.0.4.0, though "130327908" is the larger number
            var surum = TorbetixService.Instance.ChkTorbetixFiles(new List<TorbetixFileDto> { new TorbetixFileDto { fn = "Newtonsoft.Json.dll", ft = 10, fv = "13.0.4.0" } });
            Assert.False(surum.Data.Single().fileChk);
        }
    }
}
