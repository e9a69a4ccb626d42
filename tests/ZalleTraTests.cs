/*
 * Tests ZalleTra, the printer-side program, two ways: its icon form in this process (yellow icon
 * without settings, dragging, the exit menu, the double-click that starts Torbetix.exe) and as a
 * separate mono process listening on port 2121 that takes label JSON over TCP and prints into PNG
 * files. YaziciPc builds that process in a temporary folder and removes it; Port2121 makes runs on
 * one machine take the fixed port in turn; Bekle polls a condition until a deadline. Private
 * members of forms are reached through Alan and Cagir by reflection, and running processes are
 * found by reading /proc, so a Linux /proc is needed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Torbetix.Connection.TcpConnection;
using Torbetix.Data;
using Torbetix.Data.Extension;
using Torbetix.Model;
using Torbetix.Model.Enum;
using Xunit;

namespace Torbetix.Tests
{
    public class ZalleTraTests
    {
        /// <summary>
        /// Source of the files copied into each YaziciPc folder, and the folder whose Torbetix.exe
        /// is looked for in /proc.
        /// </summary>
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// {0} is HIZLIMOD: 0 prints one job per copy, 1 merges them into one job, as the
        /// old-formats test shows. ETIKETYAZICI names the printer whose jobs appear as
        /// EtiketYazici_*.png.
        /// </summary>
        const string YaziciPcAyar = "[BAGLANTI]\nETIKETYAZICI=Yazıcı Bilgisayarı\nWELVOTRO=0\n[ECZANE]\nECZANEGLN=8680000000001\n" +
                                    "[PRINTER]\nETIKETYAZICI=EtiketYazici\nDELAY=100\n[TERCIH]\nHIZLIMOD={0}\n";

        /// <summary>
        /// ZalleTra.exe on the printer PC: the programs copied to their own folder with their own
        /// TorbetixAyar.ini, printing into printed/ there.
        /// </summary>
        sealed class YaziciPc : IDisposable
        {
            /// <summary>
            /// A new folder per instance, so two printer PCs never share files.
            /// </summary>
            public readonly string Dir = Path.Combine(Path.GetTempPath(), "zalletra-" + Guid.NewGuid().ToString("N"));
            readonly Process program;
            /// <summary>
            /// Field initializers run before the constructor body, so the port lock is held before
            /// the process starts; this may wait up to five minutes.
            /// </summary>
            readonly FileStream kilit = Port2121();

            public YaziciPc(string ayar)
            {
                Directory.CreateDirectory(Dir);
                // Only binaries and .config files are copied, not ini files, so the program sees
                // just the settings written next.
                foreach (var f in Directory.GetFiles(Bin).Where(f => Regex.IsMatch(f, @"\.(dll|exe|so|config)$")))
                    File.Copy(f, Path.Combine(Dir, Path.GetFileName(f)));
                File.WriteAllText(Path.Combine(Dir, "TorbetixAyar.ini"), ayar);
                var si = new ProcessStartInfo("mono", "ZalleTra.exe") { WorkingDirectory = Dir, UseShellExecute = false };
                // DX_PRINT_DIR sends the printed pages into printed/ of this folder.
                si.EnvironmentVariables["DX_PRINT_DIR"] = Path.Combine(Dir, "printed");
                program = Process.Start(si);
                // Waits up to 15 seconds for the port to answer or the process to end; it does not
                // fail by itself, and a process that died shows up later as a failed send.
                Bekle(() => Dinliyor() || program.HasExited, 15);
            }

            /// <summary>The print jobs so far, each as its page count (files are printer_job_pN.png).</summary>
            public List<int> Isler(int beklenen)
            {
                // Page files are grouped by their name without the _pN.png suffix, so each group
                // is one job and its size the page count; e.g. pages _p1 and _p2 of one job give a
                // single entry 2.
                Func<List<int>> oku = () => !Directory.Exists(Path.Combine(Dir, "printed")) ? new List<int>() :
                    Directory.GetFiles(Path.Combine(Dir, "printed"), "EtiketYazici_*.png").GroupBy(f => Regex.Replace(f, @"_p\d+\.png$", ""))
                    .OrderBy(g => g.Key).Select(g => g.Count()).ToList();
                // Polls up to 20 seconds for at least the expected number of jobs, then waits 300
                // ms more so later pages are in place before the final read.
                Bekle(() => oku().Count >= beklenen, 20);
                Thread.Sleep(300);
                var isler = oku();
                // Deleting printed/ makes the next call count only jobs printed after this one.
                Directory.Delete(Path.Combine(Dir, "printed"), true);
                return isler;
            }

            public void Dispose()
            {
                // The process must have exited before its folder is deleted; the port lock is
                // released last, so the next owner starts only after the port is free.
                if (!program.HasExited) program.Kill();
                program.WaitForExit();
                Directory.Delete(Dir, true);
                kilit.Dispose();
            }
        }

        /// <summary>
        /// The port is fixed, so test runs of other folders on this machine take turns: the lock
        /// file holds its owner's pid and goes when closed (or when that process is gone).
        /// </summary>
        static FileStream Port2121()
        {
            string yol = Path.Combine(Path.GetTempPath(), "zalletra-2121.lock");
            // Tries every 200 ms; CreateNew throws IOException while another owner's file exists,
            // and once five minutes have passed the filter is false and the exception goes to the
            // caller.
            for (var son = DateTime.Now.AddMinutes(5); ; Thread.Sleep(200))
                try
                {
                    // DeleteOnClose removes the file when the stream is disposed; FileShare.Read
                    // lets waiting runs read the pid.
                    var fs = new FileStream(yol, FileMode.CreateNew, FileAccess.Write, FileShare.Read, 16, FileOptions.DeleteOnClose);
                    var pid = System.Text.Encoding.ASCII.GetBytes(Process.GetCurrentProcess().Id.ToString());
                    fs.Write(pid, 0, pid.Length);
                    fs.Flush();
                    return fs;
                }
                catch (IOException) when (DateTime.Now < son)
                {
                    // If the pid in the file has no /proc entry its owner ended without closing
                    // it, so the stale file is deleted; an IOException here, e.g. the file just
                    // went away, only leads to another try.
                    try { if (!Directory.Exists("/proc/" + File.ReadAllText(yol))) File.Delete(yol); }
                    catch (IOException) { }
                }
        }

        static bool Dinliyor()
        {
            // A connection that succeeds means something listens on 2121; it is closed at once.
            try { using (new TcpClient("127.0.0.1", 2121)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>
        /// Returns when the condition holds or the deadline passes, whichever comes first; the
        /// caller checks the outcome.
        /// </summary>
        static void Bekle(Func<bool> kosul, int saniye)
        {
            var son = DateTime.Now.AddSeconds(saniye);
            while (!kosul() && DateTime.Now < son) Thread.Sleep(100);
        }

        static void Gonder(string json)
        {
            // Sends through the client connection to the local ZalleTra, and the send must report
            // success.
            TcpAyar.ClientStarter("127.0.0.1");
            Assert.True(TcpAyar.ClienSendNotify(json).Status);
        }

        /// <summary>Running Torbetix.exe processes of this folder: pid and the arguments after the exe.</summary>
        static Dictionary<int, string[]> Torbetixler()
        {
            var sonuc = new Dictionary<int, string[]>();
            // Each numeric directory in /proc is a process; its cmdline holds the arguments
            // separated by NUL.
            foreach (var d in Directory.GetDirectories("/proc").Where(d => Regex.IsMatch(Path.GetFileName(d), @"^\d+$")))
                try
                {
                    var arg = File.ReadAllText(Path.Combine(d, "cmdline")).Split('\0');
                    // Only a Torbetix.exe path under this Bin counts; the arguments after it are
                    // kept, the empty one from the trailing NUL dropped. A process that ends while
                    // being read throws IOException and is skipped.
                    int i = Array.FindIndex(arg, a => a.StartsWith(Bin) && a.EndsWith("Torbetix.exe"));
                    if (i >= 0) sonuc[int.Parse(Path.GetFileName(d))] = arg.Skip(i + 1).Where(a => a != "").ToArray();
                }
                catch (IOException) { }
            return sonuc;
        }

        /// <summary>
        /// Reads a private instance field by name.
        /// </summary>
        static object Alan(object o, string ad) => o.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        /// <summary>
        /// Invokes an instance method, public or not, by name; a name with several overloads makes
        /// GetMethod throw AmbiguousMatchException.
        /// </summary>
        static void Cagir(object o, string ad, params object[] a) => o.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, a);

        /// <summary>The icon form of a ZalleTra started in bin/ without TorbetixAyar.ini.</summary>
        static ZalleTra.frmTorbetixIcon AyarsizForm()
        {
            // The ini is moved aside so the settings load sees no file, and moved back in finally
            // even if the load throws.
            string ini = Path.Combine(Bin, "TorbetixAyar.ini"), yedek = ini + ".yedek";
            if (File.Exists(ini)) File.Move(ini, yedek);
            try
            {
                typeof(ZalleTra.Data.Konfigurasyon).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                // Reading the settings forces the load while the file is absent; the value itself
                // is not used, and the form made next finds the settings already loaded.
                var ayar = ZalleTra.Data.Konfigurasyon.GetInstance().TorbetixAyar;
            }
            finally
            {
                if (File.Exists(yedek)) File.Move(yedek, ini);
            }
            var form = new ZalleTra.frmTorbetixIcon();
            form.Show();
            // Lets the shown form handle its pending window messages before the test inspects it.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void StartShowsYellowIconWithoutSettingsAndServesOn2121OnThePrinterPc()
        {
            using (var form = AyarsizForm())
            {
                var icon = (Bitmap)((Panel)Alan(form, "panel1")).BackgroundImage;
                // Pixel (1,1) must be gold (255, 215, 0), the icon without settings, and no
                // remoting service may be registered in that state.
                Assert.Equal(Color.FromArgb(255, 215, 0).ToArgb(), icon.GetPixel(1, 1).ToArgb());
                Assert.Empty(System.Runtime.Remoting.RemotingConfiguration.GetRegisteredWellKnownServiceTypes());
            }
            // With HIZLIMOD 0 the separate program then answers on 2121.
            using (new YaziciPc(string.Format(YaziciPcAyar, "0")))
                Assert.True(Dinliyor());
        }

        [Fact]
        public void LabelListPrintedByTorbetixInClientModeIsPrintedOnThePrinterPc()
        {
            // Connection mode and remote printer IP are shared state, saved here and restored in
            // finally.
            var ayar = Konfigurasyon.GetInstance().TorbetixAyar;
            string baglanti = TcpAyar.Baglanti, ip = ayar.UzakIpEtiketYazici;
            using (var pc = new YaziciPc(string.Format(YaziciPcAyar, "0")))
                try
                {
                    TcpAyar.Baglanti = "İstemci Bilgisayarı";
                    ayar.UzakIpEtiketYazici = "127.0.0.1";
                    // A shelf label with Adet 2, expected on the printer PC as two jobs of one
                    // page each.
                    var raf = new EtiketBilgisi(EtiketTipi.Raf0Etiket) { Satirlar = DefaultEtiketSablon.getEtiketSablon(EtiketTipi.Raf0Etiket), Adet = 2 };
                    var sonuc = Task.Run(() => PrintOperation.Print(new List<EtiketBilgisi> { raf })).Result;
                    Assert.True(sonuc.Status, sonuc.Aciklama);
                    Assert.Equal(new[] { 1, 1 }, pc.Isler(2));
                }
                finally
                {
                    TcpAyar.Baglanti = baglanti;
                    ayar.UzakIpEtiketYazici = ip;
                }
        }

        [Fact]
        public void IconFollowsTheDragAndExitClosesIt()
        {
            var form = AyarsizForm();
            var basla = form.Location;
            // Pressed at (10,10) and moved to (40,25) with the left button held, the form moves by
            // (30,15); the move at (90,90) after release, with no button, must not move it.
            Cagir(form, "panel1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Cagir(form, "panel1_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 40, 25, 0));
            Cagir(form, "panel1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 40, 25, 0));
            Cagir(form, "panel1_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 90, 90, 0));
            Assert.Equal(new Point(basla.X + 30, basla.Y + 15), form.Location);

            var menu = (ContextMenuStrip)Alan(form, "Contextcikis");
            Assert.Same(menu, form.ContextMenuStrip);
            Assert.Equal("Çıkış", menu.Items[0].Text);
            // OnItemClicked raises ItemClicked for the Çıkış item, which must dispose the form.
            Cagir(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items[0]));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void OldFormatsPrintOneJobPerCopyOrOneMergedJobInFastMode()
        {
            // Two products with Adet 2 and 1: three single-page jobs in normal mode, one job of 3
            // pages in fast mode.
            string menseiUlke = "[{\"UrunAdi\":\"VITAMIN C\",\"Barkod\":\"8690000000011\",\"Fiyat\":\"65,49\",\"FiyatKdv\":\"(Kdv Dahil)\",\"FiyatTarihi\":\"13.12.2026\",\"MenseiUlke\":\"Almanya\",\"Adet\":2}," +
                                "{\"UrunAdi\":\"MAGNEZYUM\",\"Barkod\":\"8690000000028\",\"Fiyat\":\"120,00\",\"FiyatKdv\":\"(Kdv Dahil)\",\"FiyatTarihi\":\"13.12.2026\",\"MenseiUlke\":\"\",\"Adet\":1}]";
            // One product with Adet 2: two single-page jobs, or one job of 2 pages in fast mode.
            string etiketToplam = "[{\"Barkod\":\"8699536090121\",\"UrunAdi\":\"PAROL 500MG\",\"Baslik\":\"DENEME ECZANESI\",\"IlacBitimTarih\":\"01.2028\",\"EtiketTarih\":\"13.12.2026\"," +
                                  "\"WordArray\":[{\"word\":\"Günde 3 kez\",\"groupid\":2},{\"word\":\"1 tablet\",\"groupid\":1}],\"AltBaslik\":\"Geçmiş olsun\",\"Adet\":2}]";
            // Six older single-label formats, each named by modul and each with Adet 2, so each
            // must print two single-page jobs.
            var eski = new Dictionary<string, string>
            {
                ["raf0"] = "{\"Satir1\":\"ECZANE\",\"Satir2\":\"PAROL\",\"Satir3_Sol\":\"A1\",\"Satir3_Sag\":\"12,50\",\"Satir4\":\"alt\",\"modul\":\"raf0\",\"Adet\":2}",
                ["raf1"] = "{\"Satir1\":\"ECZANE\",\"Satir2\":[\"PAROL\",\"20 TABLET\"],\"Satir4_Sol\":\"B2\",\"Satir4_Sag\":\"45,00\",\"Satir3\":\"alt\",\"modul\":\"raf1\",\"Adet\":2}",
                ["raf2"] = "{\"Satir1\":[\"ARVELES\",\"20 TABLET\"],\"modul\":\"raf2\",\"Adet\":2}",
                ["kar0"] = "{\"Satir1\":[\"Deneme Eczanesi\",\"Ankara\"],\"Satir2\":[\"Ali Veli\",\"İzmir\"],\"Satir3\":\"Kırılır\",\"Satir4\":\"Tel\",\"modul\":\"kar0\",\"Adet\":2}",
                ["maj0"] = "{\"Satir1\":\"MAJİSTRAL\",\"Satir2\":[\"Salisilik asit\",\"Vazelin\"],\"Satir3\":\"Haricen\",\"Satir4\":\"Eczane\",\"modul\":\"maj0\",\"Adet\":2}",
                ["em0"] = "{\"Satir1\":\"EMANET\",\"Satir2\":[\"Ali Veli\",\"PAROL\"],\"Satir3\":\"2 kutu\",\"Satir4\":\"Eczane\",\"modul\":\"em0\",\"Adet\":2}",
            };
            using (var pc = new YaziciPc(string.Format(YaziciPcAyar, "0")))
            {
                // Isler empties printed/ after each check, so every format is counted on its own.
                foreach (var json in eski.Values)
                {
                    Gonder(json);
                    Assert.Equal(new[] { 1, 1 }, pc.Isler(2));
                }
                Gonder(menseiUlke);
                Assert.Equal(new[] { 1, 1, 1 }, pc.Isler(3));
                Gonder(etiketToplam);
                Assert.Equal(new[] { 1, 1 }, pc.Isler(2));
            }
            // A new process with HIZLIMOD 1; it takes the port lock the previous one released when
            // disposed.
            using (var pc = new YaziciPc(string.Format(YaziciPcAyar, "1")))
            {
                Gonder(menseiUlke);
                Assert.Equal(new[] { 3 }, pc.Isler(1));
                Gonder(etiketToplam);
                Assert.Equal(new[] { 2 }, pc.Isler(1));
            }
        }

        [Fact]
        public void DoubleClickWithoutMedulaWindowStartsTorbetixWithoutArguments()
        {
            // An empty folder for MEDULA_HTML_DIR, the case in which no Medula window is found.
            string bos = Path.Combine(Path.GetTempPath(), "medula-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(bos);
            Environment.SetEnvironmentVariable("MEDULA_HTML_DIR", bos);
            // Started as an exe, ZalleTra's base directory ends with a separator, and it appends
            // "\\Torbetix.exe"; the test runner's base directory does not.
            var kurulum = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            // Trailing slashes are trimmed and exactly one added, so the base ends with a single
            // separator whatever the runner set.
            kurulum.ApplicationBase = Bin.TrimEnd('/') + "/";
            // Torbetix.exe processes already running, so only the one started by the double-click
            // is counted.
            var once = Torbetixler().Keys.ToList();
            try
            {
                using (var form = AyarsizForm())
                    Cagir(form, "panel1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 30, 30, 0));
                // Waits up to 10 seconds for a new one; every new process is killed before the
                // asserts, so a failing assert leaves none running.
                Bekle(() => Torbetixler().Keys.Except(once).Any(), 10);
                var yeni = Torbetixler().Where(p => !once.Contains(p.Key)).ToList();
                foreach (var p in yeni) Process.GetProcessById(p.Key).Kill();
                Assert.Single(yeni);
                // An empty argument list means Torbetix.exe was started without arguments.
                Assert.Empty(yeni[0].Value);
            }
            finally
            {
                // The variable is cleared and the folder deleted even when the test fails.
                Environment.SetEnvironmentVariable("MEDULA_HTML_DIR", null);
                Directory.Delete(bos);
            }
        }
    }
}
