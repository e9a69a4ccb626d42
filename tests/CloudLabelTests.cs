using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Torbetix.Data;
using Torbetix.Data.Welvotro;
using Torbetix.EtiketUserControl;
using Torbetix.Model;
using Xunit;

namespace Torbetix.Tests
{
    /// <summary>
    /// "Tümünü Yazdır" of the prepared (cloud) labels on the main window, against the database and
    /// web service stand-ins that scripts/test.sh starts.
    /// </summary>
    public class CloudLabelTests : IDisposable
    {
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string AyarIni = Path.Combine(Bin, "TorbetixAyar.ini");
        static readonly string Yazdirilan = Path.Combine(Bin, "Servis", "kayit", "yazdirilan");
        /// <summary>
        /// Null means there was no ini before the test, so Dispose deletes the file instead of
        /// rewriting it.
        /// </summary>
        readonly string eskiAyar = File.Exists(AyarIni) ? File.ReadAllText(AyarIni) : null;
        /// <summary>
        /// Jobs printed before this test are taken as a baseline and excluded later, so files kept
        /// from earlier runs do not count.
        /// </summary>
        readonly List<string> onceki = Directory.Exists(Yazdirilan) ? Directory.GetFiles(Yazdirilan).ToList() : new List<string>();

        public CloudLabelTests() { UiThread.Bagla(); }

        public void Dispose()
        {
            // The open forms are copied to a list first, because closing a form changes
            // Application.OpenForms while it is being enumerated.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
            if (eskiAyar == null) File.Delete(AyarIni); else File.WriteAllText(AyarIni, eskiAyar);
            typeof(Konfigurasyon).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>
        /// Reads a private field by name; a wrong name makes GetField return null, and the call
        /// then throws.
        /// </summary>
        static T Kontrol<T>(object form, string ad) => (T)form.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        // The main window with the cloud switch on and one prepared card per barcode, as a scan adds them.
        static frmTorbetixMain Pencere(string gln, params string[] urunler)
        {
            // The settings are written first and the cache is cleared after, so the window built
            // next reads this GLN and these printer settings.
            File.WriteAllText(AyarIni, "[BAGLANTI]\nWELVOTRO=1\nETIKETYAZICI=Yazıcı Bilgisayarı\n[ECZANE]\nECZANEGLN=" + gln + "\nILKODU=6\n[PRINTER]\nLOGMODE=OPEN\nDELAY=1000\n");
            typeof(Konfigurasyon).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            var form = new frmTorbetixMain();
            form.Show();
            Kontrol<DevExpress.XtraEditors.ToggleSwitch>(form, "swchBulut").IsOn = true;
            var akis = form.GetType().GetMethod("HandleEtiketAkisi", BindingFlags.Instance | BindingFlags.NonPublic);
            // Each argument is "barcode|name", e.g. "8699536090121|PARASETAMOL 500 MG 20 TABLET"
            // becomes barkod 8699536090121 with that name and adet 1.
            akis.Invoke(form, new object[] { urunler.Select(u => new UrunDozDozajInput { barkod = u.Split('|')[0], urun_adi = u.Split('|')[1], adet = 1 }).ToList() });
            var tBar = Kontrol<DevExpress.XtraEditors.TrackBarControl>(form, "tBarDelay");
            tBar.Value = tBar.Minimum;
            return form;
        }

        static List<crtEtiketHazirlanan> Kartlar(frmTorbetixMain form) => Kontrol<FlowLayoutPanel>(form, "flowRecete").Controls.OfType<crtEtiketHazirlanan>().ToList();

        // The jobs the print service printed since the test began, in order.
        List<JObject> Basilanlar(int adet)
        {
            var sure = Stopwatch.StartNew();
            string[] yeni;
            // Polls for up to 20 s and pumps the message loop while waiting, because the work
            // started by the click runs on this UI thread.
            while ((yeni = Directory.GetFiles(Yazdirilan).Except(onceki).OrderBy(f => f).ToArray()).Length < adet && sure.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Waits about 1 s more (50 × 20 ms) so that jobs beyond the expected count also show
            // up and fail the count checks.
            for (int i = 0; i < 50; i++) { Application.DoEvents(); Thread.Sleep(20); }
            // Servis names jobs with a zero-padded counter prefix, so sorting by path gives print
            // order.
            return Directory.GetFiles(Yazdirilan).Except(onceki).OrderBy(f => f).Select(f => JObject.Parse(File.ReadAllText(f))).ToList();
        }

        static List<long> Loglananlar(long sonrasi) => WelvotroDataHelper.QueryAsync(
            "select recete_no from etiket.etiket_basilan_ms where etiket_basilan_id > :id order by etiket_basilan_id", new Npgsql.NpgsqlParameter("id", sonrasi)).Result
            .Rows.Cast<DataRow>().Select(r => (long)r["recete_no"]).ToList();

        /// <summary>
        /// coalesce returns 0 on an empty table, so every row logged during the test is above the
        /// mark.
        /// </summary>
        static long SonLog() => Convert.ToInt64(WelvotroDataHelper.QueryAsync("select coalesce(max(etiket_basilan_id), 0) from etiket.etiket_basilan_ms").Result.Rows[0][0]);

        [Fact]
        public void PrintsTheCheckedCardsWithAPrescriptionUnderProductionKeys()
        {
            var form = Pencere("8680001234567", "8699536090121|PARASETAMOL 500 MG 20 TABLET", "8699514010025|AMOKSISILIN 1000 MG 14 FILM TABLET",
                "8699828750017|SALBUTAMOL 100 MCG INHALER", "8699546090115|PAROL 500 MG 20 TABLET");
            var kartlar = Kartlar(form);
            kartlar[0].memoUrunAdi.Text = "PARASETAMOL 500 MG (sabah)";
            // The unchecked card must be left out, and the name edited on card 0 must reach its
            // job.
            kartlar[2].onayIsaret.Checked = false;
            long son = SonLog();
            Kontrol<Button>(form, "btnTabReceteTumunuYazdir").PerformClick();

            var basilan = Basilanlar(2);
            Assert.Equal(new[] { "PARASETAMOL 500 MG (sabah)", "AMOKSISILIN 1000 MG 14 FILM TABLET" }, basilan.Select(b => (string)b["PrintData"]["urunAdi"]));
            Assert.Equal(new[] { "Reçete No: 40002", "Sabah - Akşam", "Ürün Kodu: ET-0121-B", "Tarih: 2026-12-12", "Anahtar: IMX-40002" },
                basilan[0]["PrintData"]["satirlar"].ToObject<string[]>());
            // Each printed job must log its prescription number after the mark taken before the
            // click.
            Assert.Equal(new long[] { 40002, 40003 }, Loglananlar(son));
        }

        [Fact]
        public void SendsTheLabelWhenTheBackendRefusesTheLabelParameters()
        {
            var form = Pencere("8680000000000", "8699514010025|AMOKSISILIN 1000 MG 14 FILM TABLET");
            Kontrol<Button>(form, "btnTabReceteTumunuYazdir").PerformClick();

            var basilan = Basilanlar(1);
            Assert.Single(basilan);
            // As the test name states, the backend refuses the label parameters for this GLN, yet
            // the job is still printed, with a null PrintData.
            Assert.Equal(JTokenType.Null, basilan[0]["PrintData"].Type);
        }
    }
}
