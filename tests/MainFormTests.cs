/*
 * Drives the main window and the popup as a user would, against settings written to the INI file
 * beside the binaries. The constructor saves the old INI, writes a printer-PC setup with print
 * mode on, and reloads the cached settings. Dispose closes every form, restores or deletes the
 * INI, and reloads again. A 100 ms timer closes any modal window and records either its dialog
 * message or its type name, and tests assert on that list to see what popped up. Printed pages are
 * counted as PNG files in a per-instance folder given by DX_PRINT_DIR.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torbetix.ComponentClass.AutoComplete2;
using Torbetix.Connection.TcpConnection;
using Torbetix.Data;
using Torbetix.Model.Enum;
using Torbetix.Utilities;
using Xunit;

namespace Torbetix.Tests
{
    /// <summary>
    /// The main window and the popup driven as a user drives them: the form is shown, its buttons
    /// pressed and keys sent, and the message loop runs until the result shows. Every modal window
    /// that opens is closed by a timer, which keeps the dialogs' messages and the other windows'
    /// type names.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Lets the helpers reach private fields and protected handlers, static or instance.
        /// </summary>
        const BindingFlags Her = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// The INI sits in the test binaries' folder, the same file the program reads and writes.
        /// </summary>
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string AyarIni = Path.Combine(Bin, "TorbetixAyar.ini");
        /// <summary>
        /// Filled by the closing timer in the order windows appeared, which the tests index into.
        /// </summary>
        readonly List<string> kapatilanlar = new List<string>();
        readonly System.Windows.Forms.Timer kapatici = new System.Windows.Forms.Timer { Interval = 100 };
        /// <summary>
        /// Read once at construction so Dispose can restore the file, or delete it when there was
        /// none.
        /// </summary>
        readonly string eskiAyar = File.Exists(AyarIni) ? File.ReadAllText(AyarIni) : null;
        readonly string cikti = Path.Combine(Path.GetTempPath(), "anaform-" + Guid.NewGuid().ToString("N"));

        public MainFormTests()
        {
            UiThread.Bagla();
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            Environment.SetEnvironmentVariable("DX_PRINT_DIR", cikti);
            kapatici.Tick += (s, e) =>
            {
                // Only modal forms are closed, so the main window and the popups a test drives
                // stay open.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // A dialog is recorded by its message text, so tests can match the exact
                    // prompt; any other modal window by its class name.
                    kapatilanlar.Add(form is TorbetixDialog ? form.Controls["lblMsg"].Text : form.GetType().Name);
                    form.Close();
                }
            };
            kapatici.Start();
            // A printer PC with the database stand-in's pharmacy, printing at once.
            File.WriteAllText(AyarIni, "[BAGLANTI]\nWELVOTRO=1\nETIKETYAZICI=Yazıcı Bilgisayarı\n[ECZANE]\nECZANEGLN=8680001234567\nILKODU=6\n" +
                "ECZANEADI=GÜNEŞ\n[PRINTER]\nETIKETYAZICI=TestYazici\nPRINTMODE=PRINT\nLOGMODE=OPEN\nDELAY=1300\n[TERCIH]\nHIZLIMOD=0\n");
            AyarlariYukle();
        }

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
            Application.DoEvents();
            kapatici.Dispose();
            if (eskiAyar == null) File.Delete(AyarIni); else File.WriteAllText(AyarIni, eskiAyar);
            AyarlariYukle();
        }

        static void AyarlariYukle()
        {
            // Clearing the cached singleton and the fast-mode field makes the GetInstance calls
            // right after work from the INI just written.
            typeof(Konfigurasyon).GetField("_instance", Her).SetValue(null, null);
            typeof(TcpAyar).GetField("_HIZLIMOD", Her).SetValue(null, null);
            TcpAyar.Baglanti = Konfigurasyon.GetInstance().TorbetixAyar.BaglantiEtiketYazici ?? "";
            TcpAyar.Yazici = Konfigurasyon.GetInstance().TorbetixAyar.PrinterEtiketYazici ?? "";
        }

        /// <summary>
        /// Looks only at fields declared on the form's own class, unlike the base-walking helper in
        /// LabelTests.
        /// </summary>
        static T Al<T>(object form, string ad) => (T)form.GetType().GetField(ad, Her).GetValue(form);

        /// <summary>
        /// Pumps messages every 20 ms and returns false on timeout, leaving the caller to assert.
        /// </summary>
        static bool Bekle(Func<bool> kosul, int ms = 20000)
        {
            var sure = Stopwatch.StartNew();
            while (!kosul())
            {
                if (sure.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        static frmTorbetixMain AnaPencere(string sekme)
        {
            var form = new frmTorbetixMain();
            form.Show();
            // Tab pages are picked by field name, so a test lands on the page whose controls it
            // then drives.
            Al<DevExpress.XtraTab.XtraTabControl>(form, "tabAna").SelectedTabPage = Al<DevExpress.XtraTab.XtraTabPage>(form, sekme);
            Application.DoEvents();
            return form;
        }

        static void Bas(object form, string buton)
        {
            // PerformClick goes through the button's normal click path, and DoEvents lets any
            // posted work start.
            Al<Button>(form, buton).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Calls the protected OnKeyPress so the control's key handlers see the key as typed.
        /// </summary>
        static void Tus(Control kutu, char tus) => typeof(Control).GetMethod("OnKeyPress", Her).Invoke(kutu, new object[] { new KeyPressEventArgs(tus) });

        static void Enter(TextBox kutu, string metin)
        {
            kutu.Text = metin;
            // The carriage return is what the search boxes take as Enter.
            Tus(kutu, '\r');
        }

        static IEnumerable<Control> Icindekiler(Control kart) => kart.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Icindekiler(c)));

        /// <summary>
        /// Counted live on each read; zero while the folder has not been created.
        /// </summary>
        int Basilan => Directory.Exists(cikti) ? Directory.GetFiles(cikti, "*.png").Length : 0;

        // What ZalleTra's Medula reader passes for two medicines and the costs, split on spaces.
        static readonly string[] ZalleTraArgumanlari =
            ("[Medula&ILAC&8699536090121&PARASETAMOL 500 MG&1&1&3&1&1&01.01.2027&MEHMET&DEMİR]" +
             "[Medula&ILAC&8699514010025&AMOKSISILIN 1000 MG&1&1&3&2&1&15.01.2027&MEHMET&DEMİR]" +
             "[Medula&MALIYET&0&5,10&0&0&0&3,25&142,65&8,35&MEHMET&DEMİR&01.12.2026&2K7A9]").Split(' ');

        [Fact]
        public void StartsTheMainWindowWithoutArgumentsAndThePopupWithZalleTraBlocks()
        {
            // Program.Main is private, so it is found by name through reflection on the program's
            // assembly.
            var main = typeof(frmTorbetixMain).Assembly.GetType("Torbetix.Program").GetMethod("Main", Her);
            var acilan = new List<string>();
            var sure = Stopwatch.StartNew();
            var sonlandirici = new System.Windows.Forms.Timer { Interval = 200 };
            sonlandirici.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmTorbetixMain || f is frmPopup);
                // A popup is left open until both drug cards have loaded, but no longer than 30 s
                // from the start.
                if (form is frmPopup && Al<FlowLayoutPanel>(form, "flowLayoutMedulaIlac").Controls.Count < 2 && sure.ElapsedMilliseconds < 30000) return;
                if (form == null) return;
                // Popups are recorded with their cost-card count first and their drug-card count
                // second, for example "frmPopup 1 2".
                acilan.Add(form.GetType().Name + (form is frmPopup ? " " + Al<FlowLayoutPanel>(form, "flowLayoutMedulaHesap").Controls.Count + " " + Al<FlowLayoutPanel>(form, "flowLayoutMedulaIlac").Controls.Count : ""));
                form.Close();
            };
            sonlandirici.Start();
            // Each Invoke returns only after the timer has closed the window it opened, which is
            // why the timer is started first.
            main.Invoke(null, new object[] { new string[0] });
            main.Invoke(null, new object[] { ZalleTraArgumanlari });
            // The same blocks tagged SagTikMedula: their cost block is read only by that type.
            main.Invoke(null, new object[] { ZalleTraArgumanlari.Select(a => a.Replace("[Medula&", "[SagTikMedula&")).ToArray() });
            sonlandirici.Dispose();
            // No arguments open the main window; both tagged argument sets open a popup with one
            // cost card and two drug cards.
            Assert.Equal(new[] { "frmTorbetixMain", "frmPopup 1 2", "frmPopup 1 2" }, acilan);
        }

        [Fact]
        public void PopupShowsTheCardsOfItsArgumentsAndPrintsThemAll()
        {
            // Joining with spaces rebuilds the single string the popup takes.
            var popup = new frmPopup(string.Join(" ", ZalleTraArgumanlari), TorbetixParamType.Welvotro);
            popup.Show();
            var ilaclar = Al<FlowLayoutPanel>(popup, "flowLayoutMedulaIlac").Controls;
            Assert.True(Bekle(() => ilaclar.Count == 2));
            Assert.Single(Al<FlowLayoutPanel>(popup, "flowLayoutMedulaHesap").Controls);
            Bas(popup, "btnTumunuYazdir1");
            Assert.True(Bekle(() => Basilan == 2));
            // Nothing was closed by the timer, so printing ran without any dialog.
            Assert.Empty(kapatilanlar);
        }

        [Fact]
        public void WelvotroButtonFillsThePharmacyFromTheDatabase()
        {
            var form = AnaPencere("xtraAyar");
            // The handler is invoked directly with a left-button mouse event at (5, 5), the same
            // call a real press would make.
            form.GetType().GetMethod("btnWelvotroKullaniyorum_MouseDown", Her)
                .Invoke(form, new object[] { Al<Control>(form, "btnWelvotroKullaniyorum"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            Assert.Equal("8680001234567", Al<TextEdit>(form, "txtEczaneGlnNo").Text);
            Assert.Equal("GÜNEŞ", Al<TextEdit>(form, "txtEczaneAdi").Text);
            Assert.Equal("0312 555 12 34", Al<TextEdit>(form, "txtEczaciTelefon").Text);
            // The city lookup holds the numeric city code 6 from the database, not its display
            // text.
            Assert.Equal(6, Al<LookUpEdit>(form, "cmbCity").EditValue);
        }

        [Fact]
        public void KayitYapRefusesAnEmptyGlnAndRegistersAndSavesValidSettings()
        {
            var form = AnaPencere("xtraAyar");
            Al<ComboBoxEdit>(form, "cmbBaglanti").EditValue = "İstemci Bilgisayar";
            Al<TextEdit>(form, "txtEczaneGlnNo").Text = "";
            // An empty GLN must be refused with a dialog, which the timer closes and records.
            Bas(form, "btnKayitYap");
            Assert.True(Bekle(() => kapatilanlar.Count == 1));
            Assert.Equal("Lütfen Eczanenin gln nosu giriniz", kapatilanlar[0]);

            Al<TextEdit>(form, "txtEczaneGlnNo").Text = "8680009876543";
            Al<TextEdit>(form, "txtEczaciTcKimlik").Text = "10000000146";
            Al<TextEdit>(form, "txtEczaciAdi").Text = "Ayşe";
            Al<TextEdit>(form, "txtEczaciTelefon").Text = "0312 555 12 34";
            // A client PC needs the printer PC's address; the loopback address keeps everything
            // local.
            Al<TextEdit>(form, "txtUzakBilgisayarAdi").Text = "127.0.0.1";
            Bas(form, "btnKayitYap");
            Assert.True(Bekle(() => kapatilanlar.Count == 2));
            Assert.Equal("Kaydedildi", kapatilanlar[1]);
            var ini = File.ReadAllText(AyarIni);
            Assert.Contains("ECZANEGLN=8680009876543", ini);
            // Both settings are written under the same ETIKETYAZICI key in different sections: the
            // connection kind and the remote PC's name.
            Assert.Contains("ETIKETYAZICI=İstemci Bilgisayar", ini);
            Assert.Contains("ETIKETYAZICI=127.0.0.1", ini);
            // Registration appends a JSON line per pharmacy under the Servis/kayit folder beside
            // the binaries.
            Assert.Contains("\"GlnNo\":\"8680009876543\"", File.ReadAllText(Path.Combine(Bin, "Servis", "kayit", "eczaneler.jsonl")));

            // the printer PC needs a printer from the list
            Al<ComboBoxEdit>(form, "cmbBaglanti").EditValue = "Yazıcı Bilgisayarı";
            var yazici = Al<LookUpEdit>(form, "lkpYaziciList");
            yazici.EditValue = null;
            Bas(form, "btnKayitYap");
            Assert.True(Bekle(() => kapatilanlar.Count == 3));
            Assert.Equal("Lütfen Yazıcı Bilgisini Giriniz", kapatilanlar[2]);
            // Any first entry from the lookup's list satisfies the printer check.
            yazici.EditValue = ((System.Collections.IList)yazici.Properties.DataSource)[0];
            Bas(form, "btnKayitYap");
            Assert.True(Bekle(() => kapatilanlar.Count == 4));
            Assert.Equal("Kaydedildi", kapatilanlar[3]);
            Assert.Contains("ETIKETYAZICI=" + yazici.EditValue, File.ReadAllText(AyarIni));
            // Asks the form's helper to kill the named external program after the saves.
            form.GetType().GetMethod("killAndStartExe", Her).Invoke(form, new object[] { "ZalleTra", Data.Dto.Enum.ExeOrder.Kill_exe });
        }

        [Fact]
        public void AyarlariKaydetWritesTheSettingsInUse()
        {
            var form = AnaPencere("xtraAyar");
            // The save button sits on the admin panel, which is hidden until it is shown.
            Al<Control>(form, "pnlAyarAdmin").Visible = true;
            Al<ComboBoxEdit>(form, "cmbBaglanti").EditValue = "İstemci Bilgisayar";
            Al<TextEdit>(form, "txtUzakBilgisayarAdi").Text = "ETIKETPC";
            var yazici = Al<LookUpEdit>(form, "lkpYaziciList");
            yazici.EditValue = ((System.Collections.IList)yazici.Properties.DataSource)[0];
            Al<ToggleSwitch>(form, "swchHizliMod").IsOn = true;
            Al<ToggleSwitch>(form, "swchLogMode").IsOn = false;
            // Switched off, the print switch stores PREVIEW1 and the log switch CLOSE, as the
            // assertions below show.
            Al<ToggleSwitch>(form, "swchPrintMode").IsOn = false;
            Al<TrackBar>(form, "tBarDelay").Value = 2500;
            Bas(form, "btnAyarlariKaydet");
            var ini = File.ReadAllText(AyarIni);
            foreach (var satir in new[] { "ETIKETYAZICI=İstemci Bilgisayar", "ETIKETYAZICI=ETIKETPC", "ETIKETYAZICI=" + yazici.EditValue,
                "HIZLIMOD=1", "LOGMODE=CLOSE", "PRINTMODE=PREVIEW1", "DELAY=2500" })
                Assert.Contains(satir, ini);
            // Reloading settings and opening a second window shows the values were saved and read
            // back, not just kept on the first form.
            AyarlariYukle();
            var yeni = AnaPencere("xtraAyar");
            Assert.True(Al<ToggleSwitch>(yeni, "swchHizliMod").IsOn);
            Assert.Equal(2500, Al<TrackBar>(yeni, "tBarDelay").Value);
        }

        [Fact]
        public void SpeedSliderShowsTheSavedDelayInSeconds()
        {
            var form = AnaPencere("xtraAyar");
            // The INI's DELAY of 1300 ms shows as 1,3 seconds, with a decimal comma under tr-TR,
            // and as the raw milliseconds in the second label.
            Assert.Equal("Yazdırma Hızı (1,3 sn) :", Al<Label>(form, "lblYazdirmaHizi").Text);
            Assert.Equal("1300", Al<Label>(form, "lblPrePrintDelay").Text);
            // Changing the slider alone rewrites both labels, without any save.
            Al<TrackBar>(form, "tBarDelay").Value = 2000;
            Assert.Equal("Yazdırma Hızı (2,0 sn) :", Al<Label>(form, "lblYazdirmaHizi").Text);
            Assert.Equal("2000", Al<Label>(form, "lblPrePrintDelay").Text);
        }

        [Fact]
        public void LogoDoubleClickShowsTheAdminPanel()
        {
            var form = AnaPencere("xtraAyar");
            var panel = Al<Control>(form, "pnlAyarAdmin");
            Assert.False(panel.Visible);
            // The protected OnDoubleClick is raised on the logo, which is what reveals the hidden
            // panel.
            typeof(Control).GetMethod("OnDoubleClick", Her).Invoke(Al<Control>(form, "picWelvotro"), new object[] { EventArgs.Empty });
            Assert.True(panel.Visible);
        }

        [Fact]
        public void ShelfTabAddsPriceCardsByNameBarcodeAndSquareCodeAndPrintsThem()
        {
            var form = AnaPencere("xtraRaf");
            var ara = Al<TebAutoComplete2>(form, "urunAutoComplete2");
            var kartlar = Al<FlowLayoutPanel>(form, "flowRfEtiket").Controls;
            ara.Focus();
            ara.Text = "PAROL";
            // A typed key press lets the autocomplete open its list for the text already in the
            // box.
            Tus(ara, 'L');
            Assert.True(Bekle(() => ara.IsPopupOpen));
            // Enter as a key-down picks the open list's row and adds a domestic price card whose
            // price starts with 45,5.
            typeof(Control).GetMethod("OnKeyDown", Her).Invoke(ara, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.True(Bekle(() => kartlar.Count == 1));
            Assert.Equal("crtEtiketFiyatYerli", kartlar[0].Name);
            Assert.Contains(Icindekiler(kartlar[0]), c => c.Text.StartsWith("45,5"));
            // Enter on the picked row looks up one of its barcodes, not the list's "{...}" text
            Tus(ara, '\r');
            Assert.True(Bekle(() => kartlar.Count == 2));
            Assert.Contains(Icindekiler(kartlar[1]), c => c.Text.StartsWith("45,5"));

            // With the domestic box unchecked, the next cards are built as imported price cards.
            Al<CheckEdit>(form, "chkRafYerli").Checked = false;
            Enter(ara, "8699522091358");
            Assert.True(Bekle(() => kartlar.Count == 3));
            // A square code is looked up by the GTIN it contains, as the barcode above is.
            Enter(ara, "010869951409032121SN123451727053110LOT9");
            Assert.True(Bekle(() => kartlar.Count == 4));
            Assert.Equal(new[] { "crtEtiketFiyatIthal", "crtEtiketFiyatIthal" }, kartlar.Cast<Control>().Skip(2).Select(k => k.Name));
            Assert.Contains(Icindekiler(kartlar[3]), c => c.Text.Contains("BUFEN"));

            Bas(form, "btnRafEtiketYazdir");
            Assert.True(Bekle(() => Basilan == 4));
        }

        [Fact]
        public void PrescriptionTabBringsHandOutCardsPrintsAndDesignsThem()
        {
            var form = AnaPencere("xtraRecete");
            var kartlar = Al<FlowLayoutPanel>(form, "flowRecete").Controls;
            Enter(Al<TextEdit>(form, "urunAutoComplete"), "8699536090121");
            Assert.True(Bekle(() => kartlar.Count == 1));
            Al<TextEdit>(form, "txtDozajtxtBarkod").Text = "8699514010025";
            Bas(form, "btnEtiketHazirla");
            Assert.True(Bekle(() => kartlar.Count == 2));
            Assert.All(kartlar.Cast<Control>(), k => Assert.Equal("crtEtiketElden", k.Name));

            // Two hand-out cards must print two pages.
            Bas(form, "btnRcYazdir");
            Assert.True(Bekle(() => Basilan == 2));
            Bas(form, "btnTabReceteEtiketTasarim");
            // The design button opens its window modally, so it is seen through the closing
            // timer's list of closed windows.
            Assert.True(Bekle(() => kapatilanlar.Contains("frmEldenEtiket")));
        }

        [Fact]
        public void BulutSwitchSwapsTheHandOutRowsForTheCloudRow()
        {
            var form = AnaPencere("xtraRecete");
            Al<ToggleSwitch>(form, "swchBulut").IsOn = true;
            // The cloud switch shows the cloud row and hides the writer-only, print-screen and
            // label-screen panels; turning it off brings the writer-only panel back.
            Assert.True(Al<Control>(form, "pnlCloudRows").Visible);
            Assert.False(Al<Control>(form, "pnlWriterOnly").Visible || Al<Control>(form, "pnlPrintScreen").Visible || Al<Control>(form, "pnlEtiketScreen").Visible);
            Al<ToggleSwitch>(form, "swchBulut").IsOn = false;
            Assert.False(Al<Control>(form, "pnlCloudRows").Visible);
            Assert.True(Al<Control>(form, "pnlWriterOnly").Visible);
        }

        [Fact]
        public void FiyatSorguSwitchStartsAndStopsThePriceInquiryProgram()
        {
            var form = AnaPencere("xtraAyar");
            // A static dictionary on the main form holds the processes it started, keyed by exe
            // name.
            var baslatilanlar = (Dictionary<string, Process>)typeof(frmTorbetixMain).GetField("_baslatilanlar", Her).GetValue(null);
            Al<ToggleSwitch>(form, "swchFiyatSorgu").IsOn = true;
            var program = baslatilanlar[Extensions.ExeName.PriceInquiryApp];
            // Still running after one second shows the switch started a long-lived process.
            Assert.False(program.WaitForExit(1000));
            Al<ToggleSwitch>(form, "swchFiyatSorgu").IsOn = false;
            // Turning the switch off must end that same process within five seconds.
            Assert.True(program.WaitForExit(5000));
        }

        [Fact]
        public void SocketServerOpensThePopupForTheExtensionsJsonUntilTheWindowCloses()
        {
            // The port the form's socket server listens on, read from its static property.
            int port = Torbetix.Connection.TorbetixSocketServer.Port;
            string json = "{\"MedulaMaliyet\":{\"ReceteNo\":\"3X9K1\",\"hastaAd\":\"AYŞE\",\"hastaSoyad\":\"KAYA\",\"rec_kat_pay\":5.10}," +
                "\"MedulaIlac\":[{\"barkod\":\"8699536090121\",\"urun_adi\":\"PARASETAMOL\",\"adet\":1,\"doz\":1,\"dozaj\":1,\"periyot1\":3,\"periyot2\":1,\"ilac_bitis_tarihi\":\"01.02.2027\"}]}";
            // Posts the JSON on a worker thread, so the UI thread stays free to pump messages
            // while the server handles it.
            Func<Task<string>> gonder = () => Task.Run(() => new WebClient { Encoding = System.Text.Encoding.UTF8 }.UploadString("http://127.0.0.1:" + port + "/", json));

            var form = AnaPencere("xtraRecete");
            var cevap = gonder();
            Assert.True(Bekle(() => cevap.IsCompleted));
            Assert.Equal(TaskStatus.RanToCompletion, cevap.Status);
            var popup = Application.OpenForms.OfType<frmPopup>().Single();
            // The popup built from the posted JSON shows its single drug card.
            Assert.True(Bekle(() => Al<FlowLayoutPanel>(popup, "flowLayoutMedulaIlac").Controls.Count == 1));
            Assert.Equal("3X9K1", popup._ReceteNo); // what the slip button looks up

            form.Close();
            cevap = gonder();
            Assert.True(Bekle(() => cevap.IsCompleted));
            // With the main window closed, the second post cannot be served, and UploadString's
            // exception leaves the task faulted.
            Assert.Equal(TaskStatus.Faulted, cevap.Status);
        }
    }
}
