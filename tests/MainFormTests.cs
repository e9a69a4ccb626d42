using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Torbetix.Connection.TcpConnection;
using Torbetix.Data;
using Xunit;

namespace Torbetix.Tests
{
    /// <summary>
    /// The main window and the popup driven as a user drives them: the form is shown, its buttons
    /// are pressed and the message loop runs until the result shows. Every TorbetixDialog that
    /// opens is closed and its message kept.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string AyarIni = Path.Combine(Bin, "TorbetixAyar.ini");
        readonly List<string> mesajlar = new List<string>();
        readonly System.Windows.Forms.Timer dialogKapatici = new System.Windows.Forms.Timer { Interval = 100 };
        readonly string eskiAyar = File.Exists(AyarIni) ? File.ReadAllText(AyarIni) : null;
        readonly string baskiKlasoru = Path.Combine(Path.GetTempPath(), "mainform-" + Guid.NewGuid().ToString("N"));

        public MainFormTests()
        {
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            Environment.SetEnvironmentVariable("DX_PRINT_DIR", baskiKlasoru);
            dialogKapatici.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.OfType<TorbetixDialog>().ToList())
                {
                    mesajlar.Add(dialog.Controls["lblMsg"].Text);
                    dialog.Close();
                }
            };
            dialogKapatici.Start();
            AyarYaz("Yazıcı Bilgisayarı", "TestYazici");
        }

        public void Dispose()
        {
            dialogKapatici.Dispose();
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
            Application.DoEvents();
            if (eskiAyar == null) File.Delete(AyarIni); else File.WriteAllText(AyarIni, eskiAyar);
            AyarOnbellekSil();
        }

        // Settings of a printer PC with the pharmacy of the database stand-in, as a saved ini gives them.
        static void AyarYaz(string baglanti, string yazici)
        {
            File.WriteAllText(AyarIni, "[BAGLANTI]\nWELVOTRO=1\nETIKETYAZICI=" + baglanti + "\n[ECZANE]\nECZANEGLN=8680001234567\nILKODU=6\nECZANEADI=GÜNEŞ\n" +
                "[PRINTER]\nETIKETYAZICI=" + yazici + "\nPRINTMODE=PRINT\nLOGMODE=OPEN\nDELAY=1300\n[TERCIH]\nHIZLIMOD=1\nECANEADIGORUNSUN=1\n");
            AyarOnbellekSil();
        }

        static void AyarOnbellekSil()
        {
            typeof(Konfigurasyon).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            TcpAyar.Baglanti = Konfigurasyon.GetInstance().TorbetixAyar.BaglantiEtiketYazici;
            TcpAyar.Yazici = Konfigurasyon.GetInstance().TorbetixAyar.PrinterEtiketYazici;
        }

        static T Kontrol<T>(object form, string ad) => (T)form.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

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
            var tab = Kontrol<DevExpress.XtraTab.XtraTabControl>(form, "tabAna");
            tab.SelectedTabPage = Kontrol<DevExpress.XtraTab.XtraTabPage>(form, sekme);
            Application.DoEvents();
            return form;
        }

        static void Bas(object form, string buton) => Kontrol<Button>(form, buton).PerformClick();

        static void Enter(TextBox kutu, string metin)
        {
            kutu.Text = metin;
            kutu.Focus();
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kutu, new object[] { new KeyPressEventArgs('\r') });
        }

        string[] Basilanlar() => Directory.Exists(baskiKlasoru) ? Directory.GetFiles(baskiKlasoru, "*.png") : new string[0];

        [Fact]
        public void StartsTheMainWindowWithoutArgumentsAndThePopupWithZalleTraBlocks()
        {
            var main = typeof(frmTorbetixMain).Assembly.GetType("Torbetix.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            var acilan = new List<Form>();
            var kapatici = new System.Windows.Forms.Timer { Interval = 300 };
            kapatici.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmTorbetixMain || f is frmPopup);
                if (form == null || (form is frmPopup popup && Kontrol<FlowLayoutPanel>(popup, "flowLayoutMedulaIlac").Controls.Count < 2)) return;
                acilan.Add(form);
                form.Close();
            };
            kapatici.Start();
            main.Invoke(null, new object[] { new string[0] });
            main.Invoke(null, new object[] { ZalleTraArgumanlari() });
            kapatici.Dispose();
            Assert.IsType<frmTorbetixMain>(acilan[0]);
            var hesap = Kontrol<FlowLayoutPanel>(acilan[1], "flowLayoutMedulaHesap").Controls;
            Assert.Single(hesap);
        }

        // What ZalleTra's Medula reader passes: two medicines and the cost block, split on spaces.
        static string[] ZalleTraArgumanlari() =>
            ("[Medula&ILAC&8699536090121&PARASETAMOL 500 MG&1&1&3&1&1&01.01.2027&MEHMET&DEMİR]" +
             "[Medula&ILAC&8699514010025&AMOKSISILIN 1000 MG&1&1&3&2&1&15.01.2027&MEHMET&DEMİR]" +
             "[Medula&MALIYET&0&5,10&0&0&0&3,25&142,65&8,35&MEHMET&DEMİR&01.12.2026&2K7A9]").Split(' ');

        [Fact]
        public void PopupShowsItsCardsAndPrintsThemAll()
        {
            var popup = new frmPopup(string.Join(" ", ZalleTraArgumanlari()), Model.Enum.TorbetixParamType.Welvotro);
            popup.Show();
            var ilaclar = Kontrol<FlowLayoutPanel>(popup, "flowLayoutMedulaIlac").Controls;
            Assert.True(Bekle(() => ilaclar.Count == 2));
            Assert.Single(Kontrol<FlowLayoutPanel>(popup, "flowLayoutMedulaHesap").Controls);
            Bas(popup, "btnTumunuYazdir1");
            Assert.True(Bekle(() => Basilanlar().Length >= 3));
            Assert.Empty(mesajlar);
        }

        [Fact]
        public void WelvotroButtonFillsThePharmacyFromTheDatabase()
        {
            var form = AnaPencere("xtraAyar");
            var buton = Kontrol<Control>(form, "btnWelvotroKullaniyorum");
            form.GetType().GetMethod("btnWelvotroKullaniyorum_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { buton, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            Assert.Equal("8680001234567", Kontrol<TextBox>(form, "txtEczaneGlnNo").Text);
            Assert.Equal("GÜNEŞ", Kontrol<TextBox>(form, "txtEczaneAdi").Text);
            Assert.Equal("0312 555 12 34", Kontrol<TextBox>(form, "txtEczaciTelefon").Text);
            Assert.Equal(6, Kontrol<DevExpress.XtraEditors.LookUpEdit>(form, "cmbCity").EditValue);
        }

        [Fact]
        public void KayitYapRefusesAnEmptyGlnAndSavesValidSettings()
        {
            var form = AnaPencere("xtraAyar");
            Kontrol<TextBox>(form, "txtEczaneGlnNo").Text = "";
            Bas(form, "btnKayitYap");
            Assert.True(Bekle(() => mesajlar.Count == 1));
            Assert.Equal("Lütfen Eczanenin gln nosu giriniz", mesajlar[0]);

            Kontrol<TextBox>(form, "txtEczaneGlnNo").Text = "8680009876543";
            Kontrol<TextBox>(form, "txtEczaciTcKimlik").Text = "10000000146";
            Kontrol<TextBox>(form, "txtEczaciAdi").Text = "Ayşe";
            Kontrol<TextBox>(form, "txtEczaciTelefon").Text = "0312 555 12 34";
            Kontrol<ComboBox>(form, "cmbBaglanti").SelectedItem = "İstemci Bilgisayar";
            Kontrol<TextBox>(form, "txtUzakBilgisayarAdi").Text = "127.0.0.1";
            Bas(form, "btnKayitYap");
            Assert.True(Bekle(() => mesajlar.Count == 2));
            Assert.Equal("Kaydedildi", mesajlar[1]);
            var ini = File.ReadAllText(AyarIni);
            Assert.Contains("ECZANEGLN=8680009876543", ini);
            Assert.Contains("ETIKETYAZICI=İstemci Bilgisayar", ini);
            Assert.Contains("ETIKETYAZICI=127.0.0.1", ini);
            Assert.Contains("\"GlnNo\":\"8680009876543\"", File.ReadAllText(Path.Combine(Bin, "servis", "kayit", "eczaneler.jsonl")));
            // The helper on the printer PC is started again with the new settings.
            Assert.True(Bekle(() => Process.GetProcessesByName("ZalleTra").Length > 0));
            foreach (var p in Process.GetProcessesByName("ZalleTra")) p.Kill();
        }

        [Fact]
        public void AyarlariKaydetWritesTheCachedSettings()
        {
            var form = AnaPencere("xtraAyar");
            Konfigurasyon.GetInstance().TorbetixAyar.Delay = 2500;
            Kontrol<Control>(form, "pnlAyarAdmin").Visible = true;
            Bas(form, "btnAyarlariKaydet");
            Assert.Contains("DELAY=2500", File.ReadAllText(AyarIni));
        }

        [Fact]
        public void SpeedSliderShowsSecondsAndLogoRevealsTheAdminPanel()
        {
            var form = AnaPencere("xtraAyar");
            Assert.Equal("Yazdırma Hızı (1,3 sn) :", Kontrol<Label>(form, "lblYazdirmaHizi").Text);
            Kontrol<TrackBar>(form, "tBarDelay").Value = 2000;
            Assert.Equal("Yazdırma Hızı (2,0 sn) :", Kontrol<Label>(form, "lblYazdirmaHizi").Text);
            var panel = Kontrol<Control>(form, "pnlAyarAdmin");
            Assert.False(panel.Visible);
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Kontrol<Control>(form, "picWelvotro"), new object[] { EventArgs.Empty });
            Assert.True(panel.Visible);
        }
    }
}
