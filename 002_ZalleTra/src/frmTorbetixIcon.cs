/*
 * Runs a small, borderless, draggable desktop icon that prints label jobs sent by other processes
 * and starts a separate Torbetix executable. When the form is shown, it reads the configuration.
 * In the printer-computer mode it copies the printer settings into the TcpAyar statics, opens a
 * .NET Remoting TCP channel on port 2121 and attaches itself to Cache. JSON then arrives through
 * Notify, which enlarges the icon, sends the text either to PrintOperation or to the DevExpress
 * reports in OldTypeDataProcess, and shrinks the icon again. Double-clicking the icon takes HTML
 * from open windows, loads it into a hidden WebBrowser and scrapes prescription rows, patient
 * fields and cost totals into bracketed "&"-separated blocks. It then ends running Torbetix
 * processes and starts Torbetix.exe with those blocks as its arguments.
 */
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Torbetix.Data;
using EtiketBilgisi = Torbetix.Model.EtiketBilgisi;
using ZalleTra.Data;
using ZalleTra.Dto;
using ZalleTra.Model;
using ZalleTra.Tasarimlar;
using ZalleTra.Utilities;
using System.Globalization;
using tebFastdll;
using System.Diagnostics;
using RemotableObjects;
using System.Net.NetworkInformation;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using ZalleTra.TcpConnection;
using Torbetix.Connection.TcpConnection;
using Torbetix.Model.Dto;
using Torbetix.Data.Model;

namespace ZalleTra
{
    /// <summary>
    /// Implements IObserver through Notify(string), which becomes the entry point for incoming JSON
    /// once ServerStarter has attached the form to Cache.
    /// </summary>
    public class frmTorbetixIcon : Form, IObserver
    {
        public string HIZLIMOD = "";

        /// <summary>
        /// Idle and busy icon sizes. Collapse and Expand switch both the form and panel1 between
        /// them.
        /// </summary>
        private readonly Size _smallSize = new Size(60, 60);
        private readonly Size _bigSize = new Size(80, 80);
        /// <summary>
        /// Guards Expand and Collapse so that repeated calls do not shift the form by another 10
        /// pixels each time.
        /// </summary>
        private bool _isExpanded = false;
        /// <summary>
        /// Drag state shared by the three panel mouse handlers. It is true from press until
        /// release.
        /// </summary>
        private bool mouseDown;
        /// <summary>
        /// Grab point in panel1 coordinates. Because panel1 sits at (0,0), these equal the form's
        /// client coordinates.
        /// </summary>
        private Point lastLocation;

        private MyRemotableObject remotableObject;
        public delegate bool CallBack(int handle, IntPtr param);
        public delegate bool IECallBack(int hwnd, int lParam);
        public delegate bool IEChildCallBack(int hWndParent, int lpEnumFunc, int lParam);

        private PrinterSettings prnSettings = null;

        /// <summary>
        /// Hidden (Visible is false in InitializeComponent) and used to parse scraped window HTML,
        /// whose elements are then read by id.
        /// </summary>
        private WebBrowser webBrowser1;
        private ContextMenuStrip Contextcikis;
        private ToolStripMenuItem toolcikis;
        private Panel panel1;
        private BackgroundWorker backgroundWorker1;
        private IContainer components = null;

        /// <summary>
        /// Win32 window placement calls used by CentreWindow.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int Y, int cx, int cy, int wFlags);
        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(HandleRef hwnd, out RECT lpRect);
        public struct RECT
        {
            public int Left;        // x position of upper-left corner
            public int Top;         // y position of upper-left corner
            public int Right;       // x position of lower-right corner
            public int Bottom;      // y position of lower-right corner
        }
        /// <summary>
        /// Blocks the UI thread while pumping messages with Application.DoEvents, which is what
        /// lets the browser advance. It works in two phases, and each phase is capped at waittime
        /// loop iterations, not milliseconds. It returns once either the cap is reached or the
        /// state is Complete, whichever comes first.
        /// </summary>
        public void waitTillLoad(int waittime = 100000)
        {
            int i = 0;
            WebBrowserReadyState s = WebBrowserReadyState.Uninitialized;
            while (true)
            {
                Application.DoEvents();
                s = webBrowser1.ReadyState;
                // Phase one keeps spinning while the state is still Loaded or Complete from the
                // previous document. It stops as soon as a new load has begun.
                if (i > waittime || s == WebBrowserReadyState.Uninitialized || s == WebBrowserReadyState.Loading || s == WebBrowserReadyState.Interactive)
                    break;
                i++;
            }
            i = 0;
            while (true)
            {
                Application.DoEvents();
                s = webBrowser1.ReadyState;
                // Phase two waits for the newly assigned document to finish loading.
                if (s == WebBrowserReadyState.Complete)
                    break;
                if (i > waittime)
                    break;
                i++;
            }
        }

        /// <summary>
        /// Publishes MyRemotableObject under the URI "WelvotroPlusHizliButton" in Singleton mode,
        /// so all remoting clients share one server-side instance. It then attaches this form to
        /// Cache so that Notify receives the data. frmTorbetixIcon_Shown calls it only after
        /// filling TcpAyar, because every print path reads TcpAyar.Yazici.
        /// </summary>
        public void ServerStarter()
        {
            remotableObject = new MyRemotableObject();
            TcpChannel _channel = new TcpChannel(2121);
            ChannelServices.RegisterChannel(_channel);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(MyRemotableObject),
                                    "WelvotroPlusHizliButton", WellKnownObjectMode.Singleton);
            Cache.Attach(this);
        }
        /// <summary>
        /// Picks a label layout by searching the raw JSON text, then deserializes it into the
        /// matching model and prints with a DevExpress report to TcpAyar.Yazici. The six regex
        /// branches print each copy as its own job. The two list branches either print slowly, one
        /// job per copy, or merge all pages into a single job when TcpAyar.HIZLIMOD is set.
        /// </summary>
        public async Task OldTypeDataProcess(String jsonData)
        {
            // The patterns are literal, case-insensitive substrings matched anywhere in the text,
            // keys or values. The first match wins, so a payload containing both "raf1" and "maj0"
            // takes the raf1 branch.
            if (Regex.IsMatch(jsonData, @"raf0", RegexOptions.IgnoreCase))
            {
                Raf0ms Raf0Model = JsonConvert.DeserializeObject<Raf0ms>(jsonData);
                // One report and one print job per copy. An Adet of 0 or less prints nothing.
                for (int i = 0; i < Raf0Model.Adet; i++)
                {
                    RafEtiket0 xtraReport = new RafEtiket0(Raf0Model) { ShowPrintMarginsWarning = false };
                    xtraReport.Print(TcpAyar.Yazici);
                }
            }
            else if (Regex.IsMatch(jsonData, @"raf1", RegexOptions.IgnoreCase))
            {
                Raf1ms Raf1Model = JsonConvert.DeserializeObject<Raf1ms>(jsonData);
                for (int i = 0; i < Raf1Model.Adet; i++)
                {
                    RafEtiket1 xtraReport = new RafEtiket1(Raf1Model) { ShowPrintMarginsWarning = false };
                    xtraReport.Print(TcpAyar.Yazici);
                }
            }
            else if (Regex.IsMatch(jsonData, @"raf2", RegexOptions.IgnoreCase))
            {
                Raf2ms Raf2Model = JsonConvert.DeserializeObject<Raf2ms>(jsonData);
                for (int i = 0; i < Raf2Model.Adet; i++)
                {
                    RafEtiket2 xtraReport = new RafEtiket2(Raf2Model) { ShowPrintMarginsWarning = false };
                    xtraReport.Print(TcpAyar.Yazici);
                }
            }
            else if (Regex.IsMatch(jsonData, @"kar0", RegexOptions.IgnoreCase))
            {
                Kar0ms Kar0Model = JsonConvert.DeserializeObject<Kar0ms>(jsonData);
                for (int i = 0; i < Kar0Model.Adet; i++)
                {
                    KarEtiket0 xtraReport = new KarEtiket0(Kar0Model) { ShowPrintMarginsWarning = false };
                    xtraReport.Print(TcpAyar.Yazici);
                }
            }
            else if (Regex.IsMatch(jsonData, @"maj0", RegexOptions.IgnoreCase))
            {
                Maj0ms Maj0Model = JsonConvert.DeserializeObject<Maj0ms>(jsonData);
                for (int i = 0; i < Maj0Model.Adet; i++)
                {
                    MajistralEtiket0 xtraReport = new MajistralEtiket0(Maj0Model) { ShowPrintMarginsWarning = false };
                    xtraReport.Print(TcpAyar.Yazici);
                }
            }
            else if (Regex.IsMatch(jsonData, @"em0", RegexOptions.IgnoreCase))
            {
                Maj0ms Em0Model = JsonConvert.DeserializeObject<Maj0ms>(jsonData);
                for (int i = 0; i < Em0Model.Adet; i++)
                {
                    EmanetEtiket0 xtraReport = new EmanetEtiket0(Em0Model) { ShowPrintMarginsWarning = false };
                    xtraReport.Print(TcpAyar.Yazici);
                }
            }
            else if (jsonData.Contains("MenseiUlke"))
            {
                List<RafEtiketDto> payload = JsonConvert.DeserializeObject<List<RafEtiketDto>>(jsonData);
                // Slow mode waits one second before each item and one more before each copy. An
                // item with Adet 3 therefore takes about 4 seconds and 3 separate jobs.
                if (!TcpAyar.HIZLIMOD)
                {
                    Extensions.WriteLog($"Print-HIZLIMOD-False");
                    foreach (var item in payload)
                    {
                        await Task.Delay(1000);
                        Extensions.WriteLog($"----------------------------------------------------");
                        Extensions.WriteLog(JsonConvert.SerializeObject(item));
                        Extensions.WriteLog($"----------------------------------------------------");
                        for (int i = 0; i < item.Adet; i++)
                        {
                            await Task.Delay(1000);
                            var xtraReport = new EtiketRafYeniReport(item) { ShowPrintMarginsWarning = false };
                            xtraReport.Print(TcpAyar.Yazici);
                        }
                    }
                  }
                else
                {
                    if (TcpAyar.HIZLIMOD)
                    {
                        Extensions.WriteLog($"Print-HIZLIMOD-True");
                        // Fast mode collects every copy into one container report. For example,
                        // two items with Adet 3 and 2 give 5 rendered reports whose pages go out
                        // in one print call.
                        XtraReport lxtraReport = new XtraReport { ShowPrintMarginsWarning = false };
                        
                       
                        // Generates the empty container document so its Pages collection exists
                        // before other reports' pages are appended to it.
                        lxtraReport.CreateDocument();
                       
                        foreach (var item in payload)
                        {
                            for (int i = 0; i < item.Adet; i++)
                            {
                                var xtraReport = new EtiketRafYeniReport(item);
                                xtraReport.CreateDocument();

                                xtraReport.ShowPrintMarginsWarning = false;

                                // Each copy is rendered on its own, and its pages are added to the
                                // container, which is printed once after both loops.
                                lxtraReport.Pages.AddRange(xtraReport.Pages);
                            }
                        }
                        lxtraReport.Print(TcpAyar.Yazici);
                    }
                }
            }
            else
            {
                // Fallback for any text that matches none of the checks above. It is parsed as a
                // list of EtiketToplam and printed with EtiketReport, using the same slow/fast
                // split but without per-item logging.
                List<EtiketToplam> payload = JsonConvert.DeserializeObject<List<EtiketToplam>>(jsonData);
                if (!TcpAyar.HIZLIMOD)
                {
                    foreach (var item in payload)
                    {
                        await Task.Delay(1000);
                        for (int i = 0; i < item.Adet; i++)
                        {
                            await Task.Delay(1000);
                            var xtraReport = new EtiketReport(item) { ShowPrintMarginsWarning = false };
                            xtraReport.Print(TcpAyar.Yazici);
                        }
                    }
                }
                else
                {
                    if (TcpAyar.HIZLIMOD)
                    {
                        XtraReport lxtraReport = new XtraReport { ShowPrintMarginsWarning = false };
                        lxtraReport.CreateDocument();

                        foreach (var item in payload)
                        {
                            for (int i = 0; i < item.Adet; i++)
                            {
                                var xtraReport = new EtiketReport(item);
                                xtraReport.CreateDocument();

                                xtraReport.ShowPrintMarginsWarning = false;

                                lxtraReport.Pages.AddRange(xtraReport.Pages);
                            }
                        }
                        lxtraReport.Print(TcpAyar.Yazici);
                    }
                }

            }
            // Logged after all printing has been issued, on every path that reaches here without
            // an exception.
            Extensions.WriteLog("Gelen Data Bitti");
        }
        /// <summary>
        /// Shows the busy state while a job is processed. When called off the UI thread, for
        /// example from a remoting call, it re-runs itself through Invoke.
        /// </summary>
        public void Expand()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(Expand));
                return;
            }

            if (_isExpanded) return;
            _isExpanded = true;

            // Moving up and left by 10 while growing from 60 to 80 keeps the centre fixed. A form
            // at (1000,50) spans to (1060,110) before and (990,40)-(1070,120) after, and both
            // centres are (1030,80).
            this.Left -= 10;
            this.Top -= 10;

            panel1.BackgroundImage = ZalleTra.Properties.Resources.torbetix_mavi;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;

            // Clearing the transparency key makes the whole white 80x80 square opaque while busy.
            this.TransparencyKey = Color.Empty;
            this.BackColor = Color.White;
            this.Size = _bigSize;
            panel1.Size = _bigSize;
        }

        /// <summary>
        /// Reverses Expand exactly: same thread marshalling, a +10 shift back and the idle image.
        /// The _isExpanded check makes an unmatched call do nothing.
        /// </summary>
        public void Collapse()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(Collapse));
                return;
            }

            if (!_isExpanded) return;
            _isExpanded = false;

            this.Left += 10;
            this.Top += 10;

            // küçük boyut
            this.Size = _smallSize;
            panel1.Size = _smallSize;

            // küçük oval arka plan geri dön
            panel1.BackgroundImage = ZalleTra.Properties.Resources.Etiket_Calismasi13;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;

            // LightBlue as both back colour and transparency key makes every LightBlue pixel
            // see-through again, matching the idle look set in InitializeComponent.
            this.BackColor = Color.LightBlue;
            this.TransparencyKey = Color.LightBlue;
        }

        /// <summary>
        /// Entry point for incoming JSON. As an async void method, it catches every exception
        /// itself and only logs it. The finally block collapses the icon whether printing succeeded
        /// or failed.
        /// </summary>
        public async void Notify(string jsonData)
        {
            try
            {
                Expand();

                Extensions.WriteLog("Gelen Data");
                Extensions.WriteLog(jsonData);

                // Text containing "Satirlar" is treated as a list of Torbetix EtiketBilgisi and
                // handed to PrintOperation. Everything else goes to OldTypeDataProcess.
                if (jsonData.Contains("Satirlar"))
                {
                    List<EtiketBilgisi> Payload = JsonConvert.DeserializeObject<List<EtiketBilgisi>>(jsonData);
                    await PrintOperation.Print(Payload);
                }
                else
                {
                    // Removes the ampersand from these two exact sequences before the older parser
                    // runs.
                    jsonData = jsonData.Replace("COLD.&.FLU", "COLD.FLU");
                    jsonData = jsonData.Replace("COLD & FLU", "COLD FLU");
                    await OldTypeDataProcess(jsonData);
                }
            }
            catch (Exception ex)
            {
                Extensions.WriteLog("Hata - " + ex.Message, "Form1", "Notify", true);
            }
            finally
            {
                Collapse();
            }
        }
        private void PrintingSystem_PrintProgress(object sender, DevExpress.XtraPrinting.PrintProgressEventArgs e)
        {
        }

        private void _Barcode_AfterPrint(object sender, EventArgs e)
        {
        }

        private void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
        }

        private void reportsStartPrintEventHandler(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
        }
     
        /// <summary>
        /// Returns a pair: [0] is the text between the first strBegin and the next strEnd, and [1]
        /// is the text after that strEnd. For "a&lt;TABLE&gt;x&lt;/TABLE&gt;rest" with both flags
        /// false, the begin index is 1, the tail from index 8 is "x&lt;/TABLE&gt;rest", iEnd is 1,
        /// and the result is {"x", "rest"}.
        /// </summary>
        public string[] GetStringInBetween(string strBegin, string strEnd, string strSource, bool includeBegin, bool includeEnd)
        {
            string[] result = { "", "" };
            int iIndexOfBegin = strSource.IndexOf(strBegin);
            // When strBegin is absent, [0] stays empty and [1] is the whole source. When strEnd is
            // absent after it, both entries stay empty.
            if (iIndexOfBegin != -1)
            {
                // include the Begin string if desired
                if (includeBegin)
                    iIndexOfBegin -= strBegin.Length;
                strSource = strSource.Substring(iIndexOfBegin + strBegin.Length);
                int iEnd = strSource.IndexOf(strEnd);
                if (iEnd != -1)
                {
                    // include the End string if desired
                    if (includeEnd)
                        iEnd += strEnd.Length;
                    result[0] = strSource.Substring(0, iEnd);
                    // advance beyond this segment
                    if (iEnd + strEnd.Length < strSource.Length)
                        result[1] = strSource.Substring(iEnd + strEnd.Length);
                }
            }
            else
                // stay where we are
                result[1] = strSource;
            return result;
        }
        /// <summary>
        /// Reads the window's current rectangle and moves the window, keeping its size. x becomes
        /// monitor width minus the current left edge, less 100. y is the vertically centred
        /// position less 500. On a 1920x1080 monitor, a 200x100 window at left 1700 goes to (120,
        /// -10).
        /// </summary>
        void CentreWindow(IntPtr handle, Size monitorDimensions)
        {
            RECT rc;
            GetWindowRect(new HandleRef(this, handle), out rc);
            int xPos = (monitorDimensions.Width - rc.Left);
            int width = rc.Right - rc.Left;
            int yPos = ((monitorDimensions.Height / 2) - ((rc.Bottom - rc.Top) / 2));
            int height = rc.Bottom - rc.Top;
            SetWindowPos(handle, 0, xPos - 100, yPos - 500, width, height, 0);

        }
        
        /// <summary>
        /// Size of the primary display in pixels.
        /// </summary>
        Size GetMonitorDimensions()
        {
            return SystemInformation.PrimaryMonitorSize;
        }
        /// <summary>
        /// Places the icon 100 pixels in from the right edge of the first screen's working area and
        /// 50 pixels from the top. It also stops the hidden browser from showing script error
        /// dialogs.
        /// </summary>
        private void frmTorbetixIcon_Load(object sender, EventArgs e)
        {
            Screen mainScreen = Screen.AllScreens[0];
            webBrowser1.ScriptErrorsSuppressed = true;
            Left = mainScreen.WorkingArea.Right - 100;
            Top = 50;
        }

        public frmTorbetixIcon()
        {
            InitializeComponent();          
        }

        /// <summary>
        /// The context menu's only item is the exit entry, so any click on it closes the form.
        /// </summary>
        private void Contextcikis_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Remembers where on the panel the drag started.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }

        /// <summary>
        /// Moves the form by the cursor's offset from the grab point, so the same pixel stays under
        /// the cursor. Grabbed at (20,15) and moved to (25,18), the form shifts by (5,3). Update
        /// repaints at once during the drag.
        /// </summary>
        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.mouseDown)
            {
                this.Location = new Point((this.Location.X - this.lastLocation.X) + e.X, (this.Location.Y - this.lastLocation.Y) + e.Y);

                this.Update();
            }
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
           
        }
        /// <summary>
        /// Scans every TD under element f:box42 for the first descendant carrying one of the twelve
        /// listed ids. The cell's text is converted with DataHelper.stringToDecimal into the
        /// matching field. A later TD with the same id overwrites the earlier value. The method
        /// always returns a new object, and fields with no matching cell keep their defaults.
        /// </summary>
        public medula_recete_maliyet_ms ReceteTutarlari()
        {
            HtmlElementCollection ele = webBrowser1.Document.GetElementById("f:box42").All;
            medula_recete_maliyet_ms maliyet = new medula_recete_maliyet_ms();
            List<HtmlElement> TdElements = ele.Cast<HtmlElement>().Where(k => k.TagName == "TD").ToList();
            foreach (var item in TdElements)
            {
                var ele3 = item.All.Cast<HtmlElement>().Where(rml => rml.Id == "f:text831" || rml.Id == "f:text27" || rml.Id == "f:text83" || rml.Id == "f:text82" || rml.Id == "f:text62" || rml.Id == "f:text63" || rml.Id == "f:text98" || rml.Id == "f:text60" || rml.Id == "f:text65" || rml.Id == "f:text61" || rml.Id == "f:text64" || rml.Id == "f:text16").FirstOrDefault();
                if (ele3 != null)
                {
                    switch (ele3.Id)
                    {
                        case "f:text831":
                            maliyet.rec_kat_pay_elden = ZalleTra.Utilities.DataHelper.stringToDecimal(ele3.InnerText);
                            break;
                        case "f:text27":
                            maliyet.rec_kat_pay = ZalleTra.Utilities.DataHelper.stringToDecimal(ele3.InnerText);
                            break;
                        case "f:text83":
                            maliyet.mua_kat_pay_elden = ZalleTra.Utilities.DataHelper.stringToDecimal(ele3.InnerText);
                            break;
                        case "f:text82":
                            maliyet.mua_kat_pay_maas = ZalleTra.Utilities.DataHelper.stringToDecimal(ele3.InnerText);
                            break;
                        case "f:text62":
                            maliyet.eczane_indirim_tutar = ZalleTra.Utilities.DataHelper.stringToDecimal(ele3.InnerText);
                            break;
                        case "f:text63":
                            maliyet.il_kat_pay_tutar = ZalleTra.Utilities.DataHelper.stringToDecimal(ele3.InnerText);
                            break;
                        case "f:text98":
                            maliyet.fiyat_farki = ZalleTra.Utilities.DataHelper.stringToDecimal(ele3.InnerText);
                            break;
                        case "f:text60":
                            maliyet.kdv_8 = ZalleTra.Utilities.DataHelper.stringToDecimal(ele3.InnerText);
                            break;

                        case "f:text65":
                            maliyet.toplam_tutar = ZalleTra.Utilities.DataHelper.stringToDecimal(ele3.InnerText);
                            break;
                        case "f:text61":
                            maliyet.kdv_18 = ZalleTra.Utilities.DataHelper.stringToDecimal(ele3.InnerText);
                            break;
                        case "f:text64":
                            maliyet.odenecek_tutar = ZalleTra.Utilities.DataHelper.stringToDecimal(ele3.InnerText);
                            break;
                        case "f:text16":
                            maliyet.hastanin_odeyecegi_tutar = ZalleTra.Utilities.DataHelper.stringToDecimal(ele3.InnerText);
                            break;
                        default:
                            break;
                    }
                }
            }
            return maliyet;
        }

        /// <summary>
        /// Reads the newest open window's HTML, turns its prescription table into Torbetix.exe
        /// arguments and restarts Torbetix with them. When no window is found, Torbetix is
        /// restarted with no arguments.
        /// </summary>
        private void panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            var Windows = new List<string>();

            // Disables the panel while FindHtmlOpenWindows runs. Windows is still empty at this
            // point, so this happens on every double-click.
            if (Windows.Count() == 0)
                panel1.Enabled = false;

            Windows = UserHtmlGetir.FindHtmlOpenWindows("");
            panel1.Enabled = true;
            if (Windows.Count > 0)
            {
                // Only the last returned window's HTML is used.
                string html = Windows.LastOrDefault();
                string[] arr = GetStringInBetween("<TABLE>", "</TABLE>", html, false, false).ToArray();
                string[] urunler = arr[1].Split(' ');

                // Assigning DocumentText starts an asynchronous load, and waitTillLoad pumps
                // messages until the document can be queried by id.
                webBrowser1.DocumentText = html;
                waitTillLoad();
                HtmlElementCollection ele = webBrowser1.Document.GetElementById("f:tbl1").All;
                List<HtmlElement> TdElements = ele.Cast<HtmlElement>().Where(k => k.TagName == "TD").ToList();
                // Keeps only TDs whose markup mentions f:tbl1, meaning those that hold the row's
                // input cells.
                List<HtmlElement> TdElements1 = TdElements.Where(k => k.InnerHtml.Contains("f:tbl1")).ToList();


                List<HtmlElement> t1 = new List<HtmlElement>();
                List<UrunDozDozajInput> Etiket = new List<UrunDozDozajInput>();
                foreach (HtmlElement item in TdElements1)
                {
                    // Takes the first descendant whose id contains "tbl1" from each kept TD. These
                    // cells are then searched by full id below.
                    HtmlElement hucre = item.All.Cast<HtmlElement>().Where(plk => plk.GetAttribute("id").Contains("tbl1")).FirstOrDefault();
                    t1.Add(hucre);
                }
                // Rows are tried for indices 0 to t1.Count - 1. Each row's fields are found by ids
                // of the form f:tbl1:{i}:t1 … t10 and m1, and a row is built only when its t1 cell
                // exists.
                for (int i = 0; i < t1.Count; i++)
                {
                    UrunDozDozajInput Urun = new UrunDozDozajInput();

                    HtmlElement f1 = t1.Where(b => b.Id == "f:tbl1:" + i + ":t1").FirstOrDefault();
                    HtmlElement f2 = t1.Where(b => b.Id == "f:tbl1:" + i + ":t2").FirstOrDefault();
                    HtmlElement f3 = t1.Where(b => b.Id == "f:tbl1:" + i + ":t3").FirstOrDefault();
                    HtmlElement f4 = t1.Where(b => b.Id == "f:tbl1:" + i + ":t4").FirstOrDefault();
                    HtmlElement f5 = t1.Where(b => b.Id == "f:tbl1:" + i + ":t5").FirstOrDefault();
                    HtmlElement f6 = t1.Where(b => b.Id == "f:tbl1:" + i + ":m1").FirstOrDefault();
                    HtmlElement f7 = t1.Where(b => b.Id == "f:tbl1:" + i + ":t6").FirstOrDefault();
                    HtmlElement f8 = t1.Where(b => b.Id == "f:tbl1:" + i + ":t10").FirstOrDefault();
                    if (f1 != null)
                    {
                        if (f1.GetAttribute("value").ToString() != "")
                        {
                            // Rows whose barcode value is empty or equals one of the listed values
                            // are skipped.
                            if (f1.GetAttribute("value").ToString() != "1000000000000" && f1.GetAttribute("value").ToString() != "2000000000000" && f1.GetAttribute("value").ToString() != "3000000000000" && f1.GetAttribute("value").ToString() != "4000000000000" && f1.GetAttribute("value").ToString() != "5000000000000" && f1.GetAttribute("value").ToString() != "6000000000000" && f1.GetAttribute("value").ToString() != "7000000000000" && f1.GetAttribute("value").ToString() != "8000000000000" && f1.GetAttribute("value").ToString() != "9000000000000")
                            {
                                Urun.barkod = f1.GetAttribute("value").ToString();
                                if (f2 != null)
                                    if (f2.GetAttribute("value").ToString() != "")
                                        Urun.adet = Convert.ToInt32(f2.GetAttribute("value").ToString());
                                if (f3 != null)
                                    if (f3.GetAttribute("value").ToString() != "")
                                        Urun.doz = f3.GetAttribute("value").ToString();
                                if (f4 != null)
                                {
                                    if (f4.GetAttribute("value").ToString() != "")
                                    {
                                        Urun.dozaj = f4.GetAttribute("value").ToString();
                                    }
                                }
                                if (f5 != null)
                                    if (f5.GetAttribute("value").ToString() != "")
                                        Urun.periyot1 = Convert.ToInt32(f5.GetAttribute("value").ToString());
                                if (f6 != null)
                                    if (f6.GetAttribute("value").ToString() != "")
                                        Urun.periyot2 = Convert.ToInt32(f6.GetAttribute("value").ToString());
                                if (f7 != null)
                                    if (f7.InnerText.ToString() != "")
                                    {
                                        // Spaces become dots and the result is cut to 20
                                        // characters. "AAAA BBBB CCCC DDDD EEEE" becomes
                                        // "AAAA.BBBB.CCCC.DDDD.".
                                        Urun.urun_adi = f7.InnerText.ToString().Length > 20 ? f7.InnerText.ToString().Replace(" ", ".").Substring(0, 20) : f7.InnerText.ToString().Replace(" ", ".");
                                    }
                                if (f8 != null)
                                    if (f8.InnerText != null)
                                    {
                                        DateTime dt;
                                        // "05/03/2024" becomes "5.3.2024", without zero padding.
                                        // If parsing fails, dt keeps its default and the text is
                                        // "1.1.1".
                                        DateTime.TryParseExact(f8.InnerText.ToString(), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
                                        Urun.IlacBitimTarih = dt.Day.ToString() + "." + dt.Month.ToString() + "." + dt.Year.ToString();
                                    }
                                Etiket.Add(Urun);
                            }

                        }

                    }


                }

                // Ends every running process named Torbetix before a new one is launched below.
                var procs = Process.GetProcesses();
                foreach (var proc in procs)
                {
                    if (proc.ProcessName == "Torbetix")
                    {
                        proc.Kill();
                    }
                }

                string medulaBloklari = "";
                string path2 = System.AppDomain.CurrentDomain.BaseDirectory;

                // Patient name, surname, prescription date and prescription number are read by
                // fixed element ids from the loaded document.
                var hastaAdi = webBrowser1.Document.GetElementById("f:t15").InnerText;
                var hastaSoyadi = webBrowser1.Document.GetElementById("f:t16").InnerText;
                string receteTarihi = webBrowser1.Document.GetElementById("f:t13").InnerText.ToString();
                var receteNo = webBrowser1.Document.GetElementById("f:t18").GetAttribute("value").ToString();

                foreach (var item in Etiket)
                {

                    // One block per kept row:
                    // [Medula&ILAC&barcode&name&doz&dozaj&periyot1&periyot2&adet&date&firstname&surname].
                    // Names are trimmed and inner spaces removed (" AB CD " becomes "ABCD").
                    // "Hasta" replaces a missing name, and "01.01.0001" replaces a missing date.
                    medulaBloklari += $"[Medula&ILAC&{item.barkod}&{item.urun_adi}&{item.doz}&{item.dozaj}&{item.periyot1}&{item.periyot2}&{item.adet}&{(item.IlacBitimTarih != null ? item.IlacBitimTarih : "01.01.0001")}&{((hastaAdi != null) ? hastaAdi.Trim().Replace(" ", "") : "Hasta")}&{((hastaSoyadi != null) ? hastaSoyadi.Trim().Replace(" ", "") : "Hasta")}]";
                }
                // ReceteTutarlari never returns null, so the MALIYET block is always appended. Its
                // decimals are formatted with the current culture.
                var receteTutarlari = ReceteTutarlari();
                if (receteTutarlari != null)
                {
                    medulaBloklari += $"[Medula&MALIYET&{receteTutarlari.rec_kat_pay_elden}&{receteTutarlari.rec_kat_pay}&{receteTutarlari.mua_kat_pay_elden}&{receteTutarlari.mua_kat_pay_maas}&{receteTutarlari.il_kat_pay_tutar}&{receteTutarlari.fiyat_farki}&{receteTutarlari.toplam_tutar}&{receteTutarlari.hastanin_odeyecegi_tutar}&{((hastaAdi != null) ? hastaAdi.Trim().Replace(" ", "") : "Hasta")}&{((hastaSoyadi != null) ? hastaSoyadi.Trim().Replace(" ", "") : "Hasta")}&{receteTarihi}&{receteNo}]";
                }
                // The patient information text built from the same browser document is appended
                // after all Medula blocks.
                var bilgiFisi = HastaBilgiEtiket_Model.HastaBilgiFisiModel(ref webBrowser1);
                // The executable is started from the application's base directory, with every
                // block concatenated into one argument string.
                ProcessStartInfo ps = new ProcessStartInfo(path2 + "\\Torbetix.exe");
                ps.Arguments = medulaBloklari + bilgiFisi;
                Process.Start(ps);
            }
            else
            {
                // No windows found: Torbetix is still ended and restarted, but with no arguments.
                var procs = Process.GetProcesses();
                foreach (var proc in procs)
                {
                    if (proc.ProcessName == "Torbetix")
                    {
                        proc.Kill();
                    }
                }
                string path2 = System.AppDomain.CurrentDomain.BaseDirectory;
                ProcessStartInfo ps = new ProcessStartInfo(path2 + "\\Torbetix.exe");

                Process.Start(ps);
            }

        }

        /// <summary>
        /// Runs after the form first appears. It either marks the icon as inactive or, in
        /// printer-computer mode, prepares printing and starts the remoting server.
        /// </summary>
        private void frmTorbetixIcon_Shown(object sender, EventArgs e)
        {
            var konfigurasyon = ZalleTra.Data.Konfigurasyon.GetInstance();
            TorbetixAyar torbetixAyar = konfigurasyon.TorbetixAyar;
            // A value of -1 shows the yellow icon, and no server is started.
            if (torbetixAyar.WelvotroKullanim == -1)
            {
                panel1.BackgroundImage = ZalleTra.Properties.Resources.torbetix_sari;
                panel1.BackgroundImageLayout = ImageLayout.Stretch;
            }
            else
            {
                var baglantisekli = torbetixAyar.BaglantiEtiketYazici;
                // Both the Turkish-lettered and the ASCII spelling are accepted, ignoring case.
                // Any other connection mode leaves the server off.
                if (baglantisekli.Equals("Yazıcı Bilgisayarı", StringComparison.OrdinalIgnoreCase) || baglantisekli.Equals("Yazici Bilgisayari", StringComparison.OrdinalIgnoreCase))
                {
                    TcpAyar.Baglanti = torbetixAyar.BaglantiEtiketYazici;
                    TcpAyar.ServerIp = torbetixAyar.UzakIpEtiketYazici;
                    TcpAyar.Yazici = torbetixAyar.PrinterEtiketYazici;
                    ServerStarter();
                }
            }
        }

        /// <summary>
        /// Releases the designer components (the context menu) before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 60x60 borderless, taskbar-less form. LightBlue is both its back colour and
        /// transparency key, so only the panel image shows. It also sets up the hidden browser, the
        /// panel carrying the drag and double-click handlers, and the one-item exit menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTorbetixIcon));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.Contextcikis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolcikis = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Contextcikis.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(12, 12);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(35, 32);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.Visible = false;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // Contextcikis
            // 
            this.Contextcikis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolcikis});
            this.Contextcikis.Name = "Contextcikis";
            this.Contextcikis.Size = new System.Drawing.Size(100, 26);
            this.Contextcikis.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Contextcikis_ItemClicked);
            // 
            // toolcikis
            // 
            this.toolcikis.Name = "toolcikis";
            this.toolcikis.Size = new System.Drawing.Size(99, 22);
            this.toolcikis.Text = "Çıkış";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::ZalleTra.Properties.Resources.Etiket_Calismasi13;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(60, 60);
            this.panel1.TabIndex = 6;
            this.panel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDoubleClick);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            // 
            // frmTorbetixIcon
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(60, 60);
            this.ContextMenuStrip = this.Contextcikis;
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.webBrowser1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTorbetixIcon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form1";
            this.TransparencyKey = System.Drawing.Color.LightBlue;
            this.Load += new System.EventHandler(this.frmTorbetixIcon_Load);
            this.Shown += new System.EventHandler(this.frmTorbetixIcon_Shown);
            this.Contextcikis.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
