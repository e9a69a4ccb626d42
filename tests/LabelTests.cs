/*
 * Drives the label cards, their design screens and PrintOperation end to end. Printing is counted
 * through PNG files left in a per-instance folder named by the DX_PRINT_DIR variable, and print
 * jobs are told apart by file-name prefix. Reflection helpers reach private controls and call
 * protected On* handlers. Window timers find forms once they show, even inside a ShowDialog loop,
 * and act on them or answer them. The constructor and Dispose reset every saved report and row
 * setting and the print mode, delay and fast-mode flag, so one test's design or mode does not leak
 * into another.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using Torbetix.ControlShared;
using Torbetix.Data;
using Torbetix.Data.Dto;
using Torbetix.Data.Extension;
using Torbetix.Data.Model;
using Torbetix.EtiketUserControl;
using Torbetix.Forms;
using Torbetix.Model;
using Torbetix.Model.Dto;
using Torbetix.Model.Enum;
using Xunit;

namespace Torbetix.Tests
{
    /// <summary>
    /// The label cards, their design screens and PrintOperation, driven as a user would: button
    /// clicks, memo focus and key-ups, the font panel; modal windows are answered by timers.
    /// </summary>
    public class LabelTests : IDisposable
    {
        /// <summary>
        /// Lets the reflection helpers reach private and protected members, static or instance
        /// alike.
        /// </summary>
        const BindingFlags Her = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// A new GUID per test instance gives each test its own empty output folder, so counts
        /// start at zero.
        /// </summary>
        readonly string cikti = Path.Combine(Path.GetTempPath(), "etiket-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The shared settings object; the tests change PrintMode and Delay on it in place.
        /// </summary>
        readonly TorbetixAyar ayar = Konfigurasyon.GetInstance().TorbetixAyar;

        public LabelTests()
        {
            UiThread.Bagla();
            Environment.SetEnvironmentVariable("DX_PRINT_DIR", cikti);
            // Removes any saved report or row setting for every label type, so each test begins
            // from the default templates.
            foreach (EtiketTipi tip in Enum.GetValues(typeof(EtiketTipi))) PrintOperation.ResetReportSetting(tip);
            ayar.PrintMode = "";
            ayar.Delay = 0;
            // Forces the fast mode off through its private static field, whatever the settings
            // file says.
            HizliMod(false);
        }

        public void Dispose()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            foreach (EtiketTipi tip in Enum.GetValues(typeof(EtiketTipi))) PrintOperation.ResetReportSetting(tip);
            // Null is written back, the same value MainFormTests writes when it reloads settings
            // from the file.
            HizliMod(null);
        }

        static void HizliMod(bool? acik) => typeof(Torbetix.Connection.TcpConnection.TcpAyar).GetField("_HIZLIMOD", Her).SetValue(null, acik);

        /// <summary>
        /// Walks from the runtime type up through each base type with DeclaredOnly, since private
        /// members declared on a base class are not returned by a lookup on the derived type; on
        /// each level a field is tried before a property.
        /// </summary>
        static object Al(object o, string ad)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(ad, Her | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
                var p = t.GetProperty(ad, Her | BindingFlags.DeclaredOnly);
                if (p != null) return p.GetValue(o);
            }
            // Reached only when no type in the chain declares the name, which fails the test with
            // the type and member named.
            throw new MissingMemberException(o.GetType().Name, ad);
        }

        /// <summary>
        /// Picks the overload whose single parameter is exactly the runtime type of e, so a
        /// KeyEventArgs finds OnKeyUp(KeyEventArgs); calling the protected handler raises the event
        /// as a real user action would.
        /// </summary>
        static void Cagir(Control c, string olay, EventArgs e) =>
            c.GetType().GetMethod(olay, Her, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        static void Tikla(object o, string dugme) => Cagir((Control)Al(o, dugme), "OnClick", EventArgs.Empty);

        /// <summary>
        /// Pumps the message loop every 10 ms until the condition holds or the time runs out, then
        /// asserts it, so a timeout fails the test rather than returning.
        /// </summary>
        static void Bekle(Func<bool> kosul, int ms = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (!kosul() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
            Assert.True(kosul());
        }

        /// <summary>
        /// Waits on the task while still pumping messages, since continuations scheduled on the
        /// form thread could not run if that thread simply blocked.
        /// </summary>
        static T Sonuc<T>(System.Threading.Tasks.Task<T> t)
        {
            Bekle(() => t.IsCompleted, 60000);
            return t.Result;
        }

        /// <summary>Runs adim on the form of type T once it shows (also inside a modal loop).</summary>
        static Func<Exception> Acilinca<T>(Action<T> adim) where T : Form
        {
            // Captured by both the tick handler and the returned getter, so the test reads any
            // failure once the window has closed.
            Exception hata = null;
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // WinForms timers tick inside a modal loop as well, so the handler finds the form
                // even while ShowDialog is still blocking the caller.
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // Stopping before the step runs means adim runs once, even if it opens further
                // windows that keep the loop going.
                t.Stop();
                try { adim(f); }
                catch (Exception ex) { hata = ex; f.Close(); }
            };
            t.Start();
            return () => hata;
        }

        /// <summary>
        /// Static, so messages from all tests collect in one list; checks use Contains rather than
        /// counts.
        /// </summary>
        static readonly List<string> Mesajlar = new List<string>();

        /// <summary>Answers every TorbetixDialog with Yes (OK-only ones close the same way), keeping its message.</summary>
        static System.Windows.Forms.Timer Onayla()
        {
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            // Setting DialogResult on a modal form closes it; the message label's text is stored
            // first.
            t.Tick += (s, e) => { foreach (var d in Application.OpenForms.OfType<TorbetixDialog>().Where(x => x.Visible).ToList()) { Mesajlar.Add(d.Controls["lblMsg"].Text); d.DialogResult = DialogResult.Yes; } };
            t.Start();
            return t;
        }

        /// <summary>
        /// Sorted full paths of every printed page; an absent folder means nothing has been printed
        /// yet.
        /// </summary>
        List<string> Basilan() => Directory.Exists(cikti) ? Directory.GetFiles(cikti, "*.png").OrderBy(x => x).ToList() : new List<string>();

        /// <summary>
        /// Cuts each file name at its last "_p" and counts distinct prefixes: "a_p1.png" and
        /// "a_p2.png" make one job, "a_p1.png" and "b_p1.png" two; a name without "_p" makes
        /// Substring throw.
        /// </summary>
        static int Is(IEnumerable<string> png) => png.Select(p => Path.GetFileName(p)).Select(n => n.Substring(0, n.LastIndexOf("_p"))).Distinct().Count();

        /// <summary>
        /// One product shared by the hand-out and drug cards, with every warning and usage field
        /// filled so no row prints empty.
        /// </summary>
        static readonly UrunListeEtiketSorgu Ilac = new UrunListeEtiketSorgu
        {
            barkod = "8699536090121", urun_adi = "PAROL 500 MG 20 TABLET", kullanimAmaci = "Ağrı kesici", hazirlamaKullanimSekli = "Tok karnına",
            kullanimUyarisi = "Günde 3 kez", uyariEczaci = "Karaciğer hastalarında dikkat", uyariHasta = "Alkolle almayınız", onerilenDoz = "3x1", adet = 1
        };

        static Control Kart(string tur)
        {
            var dto = new RafEtiketDto { UrunAdi = "PAROL 500 MG", Fiyat = "65,49 ₺", FiyatKdv = "(Kdv Dahil)", FiyatTarihi = "Tarih:13.12.2026", MenseiUlke = "Almanya" };
            switch (tur)
            {
                case "yerli": return new crtEtiketFiyatYerli(dto);
                case "ithal": return new crtEtiketFiyatIthal(dto);
                case "elden": return new crtEtiketElden(Ilac, "AYŞE YILMAZ", EtiketTipi.EldenEtiket);
                case "ilac": return new crtEtiketMedulaIlac(Ilac, new List<IlacBitimTarih> { new IlacBitimTarih(Ilac.barkod, "31.12.2026", "AYŞE", "YILMAZ") });
                // Any other kind, including "hesap", builds the cost card from a minimal cost
                // object.
                default: return new crtEtiketMedulaHesap(new MedulaMaliyet { hastaAd = "AYŞE", hastaSoyad = "YILMAZ", ReceteNo = "3K1A2B", rec_kat_pay = 5m, hastanin_odeyecegi_tutar = 12.5m });
            }
        }

        /// <summary>
        /// Both card members are called by name, so the same helper works for all five card
        /// classes.
        /// </summary>
        static EtiketBilgisi Bilgi(Control kart) => (EtiketBilgisi)kart.GetType().GetMethod("getEtiketBilgi").Invoke(kart, null);
        static bool Aktif(Control kart) => (bool)kart.GetType().GetMethod("IsActive").Invoke(kart, null);

        [Theory]
        [InlineData("yerli"), InlineData("ithal"), InlineData("elden"), InlineData("ilac"), InlineData("hesap")]
        public void CardLocksCountsAndPrintsOneJobPerCopy(string tur)
        {
            var kart = Kart(tur);
            Tikla(kart, "btnCheck");
            // The check button locks the card, and cancel unlocks it again.
            Assert.False(Aktif(kart));
            Tikla(kart, "btnCancel");
            Assert.True(Aktif(kart));

            Tikla(kart, "btnAdetArti");
            Tikla(kart, "btnAdetArti");
            // Two increments and one decrement ending at "2" show the count starting at 1.
            Tikla(kart, "btnAdetEksi");
            Assert.Equal("2", ((TextEdit)Al(kart, "txtAdet")).Text);

            Tikla(kart, "btnPrint");
            // Two copies must give two pages, and Is below must find them in two separate jobs.
            Bekle(() => Basilan().Count == 2);
            Assert.Equal(2, Is(Basilan()));
        }

        [Theory]
        [InlineData("yerli"), InlineData("ithal"), InlineData("elden"), InlineData("ilac"), InlineData("hesap")]
        public void DesignScreenEditsSavesPrintsMovesAndTheCardShowsTheStyle(string tur)
        {
            var kart = Kart(tur);
            var tip = Bilgi(kart).EtiketTipi;
            var onay = Onayla();
            // Set inside the window step and read after the modal window closes, to find the same
            // row on the card.
            EmSatirBolum satir = default;
            float x0 = 0;
            var hata = Acilinca<XtraForm>(frm =>
            {
                var ekran = Tum(frm).OfType<rptEtiketDesignBase>().First();
                var map = (IDictionary<EmSatirBolum, MemoEdit>)Al(ekran, "SatirTextMap");
                // The cost label's line 6 is the row Alti (0), which the screen once took for "no row".
                satir = map.ContainsKey(EmSatirBolum.Alti) ? EmSatirBolum.Alti : map.Keys.Last();
                var memo = map[satir];
                // Entering the memo is what makes it the target of the font panel's size and bold
                // settings below.
                Cagir(memo, "OnEnter", EventArgs.Empty);
                var panel = Al(ekran, "FontPanel");
                ((NumericUpDown)Al(panel, "numBoyut")).Value = 15;
                ((CheckBox)Al(panel, "chkKalin")).Checked = true;
                memo.Text = "YENİ METİN";
                // The key-up pushes the memo's text and the chosen font into the preview report at
                // once, before any save.
                Cagir(memo, "OnKeyUp", new KeyEventArgs(Keys.N));

                var xr = ((XtraReport)Al(ekran, "_previewReport")).FindControl("xr" + satir.ToStr(), true);
                Assert.Equal("YENİ METİN", xr.Text);
                Assert.Equal(15f, xr.Font.Size);
                Assert.True(xr.Font.Bold);

                Tikla(ekran, "BtnKaydet");
                // The save writes the row settings JSON, where the new size shows as fontSize 15.
                Assert.Contains("\"fontSize\":15", File.ReadAllText(tip.GetRowSettingPath()));

                // a count too large for a number prints nothing and says so
                var adet = (TextEdit)Al(ekran, "TxtAdet");
                // 99999999999 is larger than Int32.MaxValue, so the count cannot be read as a
                // number.
                adet.Text = "99999999999";
                Tikla(ekran, "BtnYazdir");
                Assert.Contains("Lütfen Geçerli Bir Adet Giriniz", Mesajlar);
                Assert.Empty(Basilan());
                adet.Text = "1";

                Tikla(ekran, "BtnYazdir");
                Bekle(() => Basilan().Count == 1);

                // The label's X before the designer runs; the check after it expects exactly 7
                // more.
                x0 = xr.LocationFloat.X;
                var tasarim = Acilinca<XRDesignForm>(d =>
                {
                    var l = d.ActiveDesignPanel.Report.FindControl("xr" + satir.ToStr(), true);
                    // Moves the label 7 units right inside the designer's own copy of the report,
                    // then closes the designer.
                    l.LocationFloat = new DevExpress.Utils.PointFloat(l.LocationFloat.X + 7, l.LocationFloat.Y);
                    d.Close();
                });
                Tikla(ekran, "BtnTasarim");
                Assert.Null(tasarim());
                Assert.True(File.Exists(tip.GetReportPath()));
                // The preview, reloaded from the .repx the designer saved, must show the moved
                // position to two decimals.
                Assert.Equal(x0 + 7, ((XtraReport)Al(ekran, "_previewReport")).FindControl("xr" + satir.ToStr(), true).LocationFloat.X, 2);
                frm.Close();
            });
            Tikla(kart, "btnDizayn");
            // Stopped only after the modal design window has returned, so every dialog it raised
            // was answered.
            onay.Dispose();
            Assert.Null(hata());

            var kartMemo = ((Dictionary<EmSatirBolum, MemoEdit>)Al(kart, "_satirText"))[satir];
            Assert.True(kartMemo.Font.Bold);
            // The card reflects the saved row style after the design window closes; only its size
            // being larger than 15 is required here.
            Assert.True(kartMemo.Font.Size > 15);
        }

        [Fact]
        public void DesignResetDropsTheSavedStyle()
        {
            var bilgi = new EtiketBilgisi(EtiketTipi.FiyatEtiketYerli);
            // Saved row settings are written with row 0 at size 20, so the reset below has
            // something to remove.
            bilgi.Satirlar = PrintOperation.getEtiketAyar(bilgi.EtiketTipi).Data;
            bilgi.Satirlar[0].fontSize = 20;
            PrintOperation.setEtiketAyar(bilgi.EtiketTipi, bilgi.Satirlar);
            var onay = Onayla();
            var hata = Acilinca<frmFiyatEtiketYerli>(frm =>
            {
                var ekran = Tum(frm).OfType<rptEtiketDesignBase>().First();
                Tikla(ekran, "BtnVarsayilan");
                // The reset deletes the row-settings file and sets row 0 back to 12 in the same
                // Satirlar list passed to the form, which the check on bilgi shows is edited in
                // place.
                Assert.False(File.Exists(bilgi.EtiketTipi.GetRowSettingPath()));
                Assert.Equal(12, bilgi.Satirlar[0].fontSize);
                frm.Close();
            });
            new frmFiyatEtiketYerli(bilgi).ShowDialog();
            onay.Dispose();
            Assert.Null(hata());
        }

        /// <summary>
        /// Depth-first list of every control nested under c, at any depth.
        /// </summary>
        static IEnumerable<Control> Tum(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Tum(x)));

        [Fact]
        public void WarningButtonOfADrugCardOpensTheWarningWindow()
        {
            var kart = Kart("ilac");
            // The click returns before the check, so the warning window is shown without a modal
            // loop blocking it.
            Tikla(kart, "btnTebUyari");
            Assert.Single(Application.OpenForms.OfType<frmEczaciUyari>());
        }

        /// <summary>
        /// One label per enum value, each with its saved rows and the given number of copies.
        /// </summary>
        static List<EtiketBilgisi> HerTip(int adet) => Enum.GetValues(typeof(EtiketTipi)).Cast<EtiketTipi>()
            .Select(t => new EtiketBilgisi(t) { Satirlar = PrintOperation.getEtiketAyar(t).Data, Adet = adet }).ToList();

        [Fact]
        public void NormalModePrintsEachTypeOnePagePerCopyWithTheDelay()
        {
            // 30 ms between pages: 11 types with 2 copies each give at least 660 ms in all.
            ayar.Delay = 30;
            var sw = Stopwatch.StartNew();
            // Run off the form thread: the pauses' continuations need no message loop then.
            Assert.True(Sonuc(System.Threading.Tasks.Task.Run(() => PrintOperation.Print(HerTip(2)))).Status);
            Assert.True(sw.ElapsedMilliseconds >= 11 * 2 * 30);
            // 22 pages in 22 jobs: each copy is a job of its own in normal mode.
            Assert.Equal(22, Basilan().Count);
            Assert.Equal(22, Is(Basilan()));
        }

        [Fact]
        public void FastModeMergesEveryTypeIntoOneJob()
        {
            // The private field forces fast mode for this test only; Dispose clears it again.
            HizliMod(true);
            Assert.True(Sonuc(PrintOperation.Print(HerTip(2))).Status);
            Assert.Equal(22, Basilan().Count);
            // Fast mode sends all 22 pages of all types as one job.
            Assert.Equal(1, Is(Basilan()));
        }

        [Fact]
        public void Preview1ShowsPreviewWindowsInsteadOfPrinting()
        {
            ayar.PrintMode = "PREVIEW1";
            // Counted before printing; preview mode must add one window per label type, 11 in all,
            // and write no PNG.
            var once = Application.OpenForms.Count;
            Assert.True(Sonuc(PrintOperation.Print(HerTip(1))).Status);
            Assert.Empty(Basilan());
            Assert.Equal(once + 11, Application.OpenForms.Count);
        }
    }
}
