/*
 * Shows a pop-up of pharmacy labels for one prescription, built from a text or JSON payload. The
 * constructor parses the payload into product dose inputs, drug end-date entries, cost data and a
 * prescription number, and fills the shared EtiketHastaFis state. Load places the window at the
 * bottom right of the screen. Shown then sets the label printer connection, adds the cost label
 * control, and fetches label data from the service to add one drug label control per returned
 * item. The three bottom buttons share one handler: it opens the label design dialog, prints the
 * patient information slip, or prints every active label.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torbetix.Connection;
using Torbetix.Data;
using Torbetix.Data.Dto;
using Torbetix.Data.Model;
using Torbetix.Data.Parse;
using Torbetix.EtiketUserControl;
using Torbetix.Forms;
using Torbetix.Model;
using Torbetix.Model.Dto;
using Torbetix.Model.Enum;
using TcpConnection = Torbetix.Connection.TcpConnection;

namespace Torbetix
{
    public class frmPopup : Form
    {
        /// <summary>
        /// Product inputs, one per parsed drug block or JSON drug entry, sent to the label service
        /// in EtiketBilgisiYukle.
        /// </summary>
        private List<UrunDozDozajInput> _urunList;
        /// <summary>
        /// End-date entries, in the same order as _urunList; the whole list is handed to every drug
        /// label control.
        /// </summary>
        private List<IlacBitimTarih> _ilacBitimTarihList;
        /// <summary>
        /// Cost data; when it is null, Shown adds no cost label control and _ReceteNo is left
        /// empty.
        /// </summary>
        private MedulaMaliyet _maliyetFyt;
        private FlowLayoutPanel flowLayoutMedulaIlac;
        private FlowLayoutPanel flowLayoutMedulaHesap;
        private Label label1;
        private Label lblIlacBaslik;
        private SimpleButton btnHastaBilgiFisi;
        private SimpleButton btnEtiketTasarim;
        private SimpleButton btnTumunuYazdir1;

        /// <summary>
        /// Prescription number taken from the cost data, or "" when there is none; the info slip
        /// button looks up the prescription with it.
        /// </summary>
        public string _ReceteNo { get; set; }

        private IContainer components = null;

        /// <summary>
        /// Arr is read according to tbt. A tbt value outside the three handled ones leaves both
        /// lists empty and _maliyetFyt null, so Shown adds no cost label and the service is asked
        /// with an empty list.
        /// </summary>
        public frmPopup(string Arr, TorbetixParamType tbt)
        {

            InitializeComponent();
            EtiketHastaFis.Clear();
            _ilacBitimTarihList = new List<IlacBitimTarih>();
            _urunList = new List<UrunDozDozajInput>();

            if (tbt == TorbetixParamType.Welvotro)
            {
                // Every space is removed from the whole payload, including spaces inside values,
                // before any block is parsed.
                string BilgiArr = Arr.Replace(" ", "");
                HastaBilgiFisiModel hastaBilgiFisi = BilgiArr.MetinToHastaBilgiFisi("BilgiFis");
                List<HastaUrunIlac> hastaUrunIlac = BilgiArr.MetinToHastaUrunIlac("BilgiIlac");
                hastaBilgiFisi.IlacListe.AddRange(hastaUrunIlac);
                EtiketHastaFis.SetAddSingleRuleEczaciRol(hastaBilgiFisi);

                _maliyetFyt = BilgiArr.ToMedulaMaliyet("Medula", "MALIYET");
                _ReceteNo = _maliyetFyt !=null ? _maliyetFyt.ReceteNo:"";


                // Splitting on both brackets yields the text between them. Each non-empty piece
                // containing "Medula" and "ILAC" becomes one drug. For example "[Medula ILAC
                // x][BilgiFis y]" gives one drug block. A piece tagged "SagTikMedula" also
                // contains "Medula", so it matches here too.
                List<string> listIlacMetni = BilgiArr.Split('[', ']').Where(p => p != "" && p.Contains("Medula") && p.Contains("ILAC")).ToList();
                foreach (var item in listIlacMetni)
                {
                    IlacParseDto ilacparse = item.ToIlacParse();
                    _urunList.Add(new UrunDozDozajInput(ilacparse));
                    _ilacBitimTarihList.Add(new IlacBitimTarih(ilacparse));
                }
            }
            else if (tbt == TorbetixParamType.SagTikMedula)
            {
                string BilgiArr = Arr.Replace(" ", "");
                // Unlike the Welvotro branch, this uses the Durum variant of the slip parser and
                // registers the slip only after the drugs are parsed.
                HastaBilgiFisiModel hastaBilgiFisi = BilgiArr.MetinToHastaBilgiFisiDurum("BilgiFis");
                List<HastaUrunIlac> hastaUrunIlac = BilgiArr.MetinToHastaUrunIlac("BilgiIlac");
                hastaBilgiFisi.IlacListe.AddRange(hastaUrunIlac);
                _maliyetFyt = BilgiArr.ToMedulaMaliyet("SagTikMedula", "MALIYET");
                _ReceteNo = _maliyetFyt != null ? _maliyetFyt.ReceteNo : "";

                // Same block rule as the Welvotro branch, but blocks are tagged "SagTikMedula".
                List<string> listIlacMetni = BilgiArr.Split('[', ']').Where(p => p != "" && p.Contains("SagTikMedula") && p.Contains("ILAC")).ToList();
                foreach (var item in listIlacMetni)
                {
                    IlacParseDto ilacparse = item.ToIlacParse();
                    _urunList.Add(new UrunDozDozajInput(ilacparse));
                    _ilacBitimTarihList.Add(new IlacBitimTarih(ilacparse));
                }

                EtiketHastaFis.SetAddSingleRuleEczaciRol(hastaBilgiFisi);

            }
            else if (tbt == TorbetixParamType.ChromeExt)
            {
                // The JSON is used as received, with no space stripping.
                var etiketEkraniVeri = JsonConvert.DeserializeObject<MedulaEtiketDto>(Arr);
                _maliyetFyt = etiketEkraniVeri.MedulaMaliyet;
                _ReceteNo = _maliyetFyt != null ? _maliyetFyt.ReceteNo : "";
                foreach (var medulaIlacDto in etiketEkraniVeri.MedulaIlac)
                {
                    _urunList.Add(new UrunDozDozajInput(medulaIlacDto));
                    // Patient name and surname come from the cost data, not from the drug entry.
                    _ilacBitimTarihList.Add(new IlacBitimTarih(medulaIlacDto.barkod, medulaIlacDto.ilac_bitis_tarihi, _maliyetFyt.hastaAd, _maliyetFyt.hastaSoyad));
                }

            }
        }





        /// <summary>
        /// Clears EtiketRol, posts the product list with the configured token, and adds drug label
        /// controls when the reply holds a label list. Failures are only logged: "02 exception" for
        /// the fetch and "03 return" for parsing or control creation. Nothing is rethrown, so Shown
        /// continues either way.
        /// </summary>
        public async Task EtiketBilgisiYukle(List<UrunDozDozajInput> Urunlist, List<IlacBitimTarih> IlacBitimTarihList)
        {
            Extensions.WriteLog("01");
            //musteri informasyonu
            var token = Konfigurasyon.GetInstance().Token;

            EtiketRol.Clear();
            try
            {
                //yukle
                Extensions.WriteLog("02");
                string resultString = await GetEtiket.EtiketVerisiGetir(Urunlist, token);
                try
                {
                    Extensions.WriteLog("03");
                    // A reply of "null" deserializes to null, and reading the next property then
                    // throws into the inner catch.
                    UrunListeEtiketSorguList etiketListe = JsonConvert.DeserializeObject<UrunListeEtiketSorguList>(resultString);

                    if (etiketListe.UrunListeEtiketSorgu != null)
                    {
                        EtiketYukleListe(etiketListe, IlacBitimTarihList);
                    }
                    else
                    {
                        MessageBox.Show("Etiket Verisi Bulunamadı");
                    }
                }
                catch(Exception ex)
                {
                    Extensions.WriteLog("03 return"+ ex.Message);
                }

            }
            catch (Exception ex)
            {
                Extensions.WriteLog("02 exception"+ ex.Message);
            }

            Extensions.WriteLog("04");
        }

        /// <summary>
        /// Adds controls in the order the service returned them. Each one receives the full
        /// end-date list and picks its own entry inside the control.
        /// </summary>
        private void EtiketYukleListe(UrunListeEtiketSorguList etiketListe, List<IlacBitimTarih> ilacBitimTarihList)
        {
            Extensions.WriteLog("01 - ");
            foreach (UrunListeEtiketSorgu item in etiketListe.UrunListeEtiketSorgu)
            {
                crtEtiketMedulaIlac crtEtiketM = new crtEtiketMedulaIlac(item, ilacBitimTarihList);
                flowLayoutMedulaIlac.Controls.Add(crtEtiketM);
            }
        }

        /// <summary>
        /// One handler for all three bottom buttons, chosen by comparing the sender with each
        /// button field. Any exception is shown in a dialog and logged with a "z" prefix.
        /// </summary>
        private async void btnBottom_Click(object sender, EventArgs e)
        {
            try
            {
                SimpleButton btn = sender as SimpleButton;
                // Each default EtiketBilgisi is replaced by the data of the first control whose
                // Name matches. Controls are matched by their Name string, not their type.
                if (btn == btnEtiketTasarim)
                {
                    EtiketBilgisi eiWelvotro = new EtiketBilgisi(EtiketTipi.MedulaHesapEtiket);
                    EtiketBilgisi eiSadece = new EtiketBilgisi(EtiketTipi.MedulaIlacEtiket);
                    if (flowLayoutMedulaIlac.Controls.Count > 0)
                    {
                        foreach (Control controlResult in flowLayoutMedulaIlac.Controls)
                        {
                            if (controlResult.Name == "crtEtiketMedulaIlac")
                            {
                                crtEtiketMedulaIlac crtEtiketMedulaIlac = (crtEtiketMedulaIlac)controlResult;
                                eiSadece = crtEtiketMedulaIlac.getEtiketBilgi();
                                break;
                            }
                        }
                    }

                    if (flowLayoutMedulaHesap.Controls.Count > 0)
                    {
                        foreach (Control controlResult in flowLayoutMedulaHesap.Controls)
                        {
                            if (controlResult.Name == "crtEtiketMedulaHesap")
                            {
                                crtEtiketMedulaHesap crtEtiketMedulaHesap = (crtEtiketMedulaHesap)controlResult;
                                eiWelvotro = crtEtiketMedulaHesap.getEtiketBilgi();
                                break;
                            }
                        }
                    }

                    // The dialog is modal. Only after it closes is UpdateMemos called, on every
                    // matching control rather than only the first one.
                    frmMedulaEtiket ety = new frmMedulaEtiket(eiSadece, eiWelvotro);
                    ety.ShowDialog();
                    ety.Dispose();

                    if (flowLayoutMedulaIlac.Controls.Count > 0)
                    {
                        foreach (Control controlResult in flowLayoutMedulaIlac.Controls)
                        {
                            if (controlResult.Name == "crtEtiketMedulaIlac")
                            {
                                crtEtiketMedulaIlac crtEtiketMedulaIlac = (crtEtiketMedulaIlac)controlResult;
                                crtEtiketMedulaIlac.UpdateMemos();
                            }
                        }
                    }

                    if (flowLayoutMedulaHesap.Controls.Count > 0)
                    {
                        foreach (Control controlResult in flowLayoutMedulaHesap.Controls)
                        {
                            if (controlResult.Name == "crtEtiketMedulaHesap")
                            {
                                crtEtiketMedulaHesap crtEtiketMedulaHesap = (crtEtiketMedulaHesap)controlResult;
                                crtEtiketMedulaHesap.UpdateMemos();
                            }
                        }
                    }
                }
                else if (btn == btnHastaBilgiFisi)
                {
                    // If the lookup returns a false Status, nothing is printed and no message is
                    // shown.
                    var jsonResult = await DataProviderFactory.Current.getMedulaRecete(this._ReceteNo);
                    if (jsonResult.Status)
                    {
                        var fisSonuc = await PrintOperation.PrintBilgiFisi(jsonResult.Data.satis_id);
                        if (!(fisSonuc.Status))
                        {
                            Extensions.WriteLog("Bilgi Fişi Yazdıralamadı :" + fisSonuc.Aciklama);
                            MessageBox.Show("Bilgi Fişi Yazdıralamadı :" + fisSonuc.Aciklama);
                        }
                    }
                }
                else if (btn == btnTumunuYazdir1)
                {
                    // Drug labels are added before the cost label, so they print in that order.
                    // Print is called even when no control is active and the list is empty.
                    List<EtiketBilgisi> etiketList = new List<EtiketBilgisi>();

                    if (flowLayoutMedulaIlac.Controls.Count > 0)
                    {
                       

                        foreach (Control controlResult in flowLayoutMedulaIlac.Controls)
                        {
                            if (controlResult.Name == "crtEtiketMedulaIlac")
                            {
                                crtEtiketMedulaIlac crtEtiketMedulaIlac = (crtEtiketMedulaIlac)controlResult;
                                if (crtEtiketMedulaIlac.IsActive()) //Etiket Adeti 0 dan büyük olanlar yazılacak
                                {
                                    EtiketBilgisi etiketBilgisi = crtEtiketMedulaIlac.getEtiketBilgi();
                                    etiketList.Add(etiketBilgisi);
                                }

                            }
                        }

                       
                    }

                    if (flowLayoutMedulaHesap.Controls.Count > 0)
                    {
                        foreach (Control controlResult in flowLayoutMedulaHesap.Controls)
                        {
                            if (controlResult.Name == "crtEtiketMedulaHesap")
                            {
                                crtEtiketMedulaHesap crtEtiketMedulaHesap = (crtEtiketMedulaHesap)controlResult;
                                if (crtEtiketMedulaHesap.IsActive())  //Etiket Adeti 0 dan büyük olanlar yazılacak
                                {
                                    EtiketBilgisi etiketBilgisi = crtEtiketMedulaHesap.getEtiketBilgi();
                                    etiketList.Add(etiketBilgisi);
                                }

                            }
                        }

                    }

                    //Tüm Etiketler Yazıldırılır.

                    var raporsonuc = await PrintOperation.Print(etiketList);

                    // Only a failed print is reported; a successful print shows nothing.
                    if (!raporsonuc.Status)
                    {
                        TorbetixDialog.Show(raporsonuc.Aciklama, "Bilgilendirme",
                               TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                    }
                }


            }
            catch (Exception ex)
            {
                TorbetixDialog.Show(ex.Message, "Bilgilendirme",
                              TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                Extensions.WriteLog("z" + ex.Message);
            }
        }

        /// <summary>
        /// Runs after the constructor and Load. A null connection setting becomes "" and falls
        /// through to the unknown-type message. An unset or unknown type only shows a dialog; the
        /// labels are still built.
        /// </summary>
        private async void frmPopup_Shown(object sender, EventArgs e)
        {
            Extensions.WriteLog("01 - ");

            TorbetixAyar bilgi = Konfigurasyon.GetInstance().TorbetixAyar;
            string baglanti = (bilgi.BaglantiEtiketYazici ?? "").Trim();
            // Case-insensitive substring test, so any setting containing "stemci" takes the TCP
            // branch, which also copies the remote IP.
            if (baglanti.IndexOf("stemci", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                //TCP bağlantı türü
                TcpConnection.TcpAyar.Baglanti = baglanti;
                TcpConnection.TcpAyar.ServerIp = bilgi.UzakIpEtiketYazici;
                TcpConnection.TcpAyar.Yazici = bilgi.PrinterEtiketYazici;
            }
            else if (baglanti.Equals("Yazıcı Bilgisayarı", StringComparison.OrdinalIgnoreCase)
                     || baglanti.Equals("Yazici Bilgisayari", StringComparison.OrdinalIgnoreCase))
            {
                // Both the dotted and undotted spellings are accepted here. ServerIp is not
                // assigned, so it keeps whatever value it held before.
                TcpConnection.TcpAyar.Baglanti = baglanti; // "Yazıcı Bilgisayarı"
                TcpConnection.TcpAyar.Yazici = bilgi.PrinterEtiketYazici;
            }
            else if (baglanti.Equals("Hiçbiri", StringComparison.OrdinalIgnoreCase))
            {
                TorbetixDialog.Show("Lütfen ayarlardan bağlantı türünü seçiniz", "Bilgilendirme",
                     TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
            }
            else
            {
                TorbetixDialog.Show("Bilinmeyen bağlantı türü:" + baglanti, "Bilgilendirme",
                    TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
            }


            // The cost label goes in the upper panel before the drug labels are fetched, so it
            // appears even if the fetch fails.
            if (_maliyetFyt != null)
            {
                Extensions.WriteLog("04-01");
                crtEtiketMedulaHesap etiketMedulaHesap = new crtEtiketMedulaHesap(_maliyetFyt);
                flowLayoutMedulaHesap.Controls.Add(etiketMedulaHesap);
            }

            // The constructor always assigns both lists and nothing sets them to null, so this
            // check passes. Yielding first returns control to the message loop, so the form
            // finishes showing before the fetch starts.
            if (_urunList != null && _ilacBitimTarihList != null)
            {
                //Form üzerinde etiketlerin oluşması için 
                await Task.Yield();
                await EtiketBilgisiYukle(_urunList, _ilacBitimTarihList);
            }
        }

        /// <summary>
        /// Desktop coordinates are relative to the working area. For example, with a working area
        /// of 1920×1040 and an outer form size of 400×730, the form is placed at (1520, 310), flush
        /// with the bottom-right corner above the taskbar.
        /// </summary>
        private void frmPopup_Load(object sender, EventArgs e)
        {
            Extensions.WriteLog("01 - ");
            var workingRectangle = Screen.PrimaryScreen.WorkingArea;
            var x = workingRectangle.Width - this.Width;
            var y = workingRectangle.Height - this.Height;
            SetDesktopLocation(x, y);
        }

        /// <summary>
        /// Standard designer disposal; the components container is disposed only when disposing is
        /// true and it was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the cost panel sits at the top under the price header, and the drug
        /// panel sits below the drug header. All three buttons are wired to btnBottom_Click. The
        /// window is a fixed, topmost dialog with Load and Shown hooked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPopup));
            this.flowLayoutMedulaIlac = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutMedulaHesap = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblIlacBaslik = new System.Windows.Forms.Label();
            this.btnTumunuYazdir1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEtiketTasarim = new DevExpress.XtraEditors.SimpleButton();
            this.btnHastaBilgiFisi = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // flowLayoutMedulaIlac
            // 
            this.flowLayoutMedulaIlac.AutoScroll = true;
            this.flowLayoutMedulaIlac.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutMedulaIlac.Location = new System.Drawing.Point(2, 260);
            this.flowLayoutMedulaIlac.Name = "flowLayoutMedulaIlac";
            this.flowLayoutMedulaIlac.Size = new System.Drawing.Size(383, 405);
            this.flowLayoutMedulaIlac.TabIndex = 47;
            // 
            // flowLayoutMedulaHesap
            // 
            this.flowLayoutMedulaHesap.AutoScroll = true;
            this.flowLayoutMedulaHesap.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutMedulaHesap.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutMedulaHesap.Name = "flowLayoutMedulaHesap";
            this.flowLayoutMedulaHesap.Size = new System.Drawing.Size(382, 206);
            this.flowLayoutMedulaHesap.TabIndex = 66;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199)))));
            this.label1.Font = new System.Drawing.Font("Verdana", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(2, 232);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(383, 25);
            this.label1.TabIndex = 138;
            this.label1.Text = "İLAÇ ETİKETİ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIlacBaslik
            // 
            this.lblIlacBaslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199)))));
            this.lblIlacBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblIlacBaslik.Font = new System.Drawing.Font("Verdana", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIlacBaslik.ForeColor = System.Drawing.Color.White;
            this.lblIlacBaslik.Image = ((System.Drawing.Image)(resources.GetObject("lblIlacBaslik.Image")));
            this.lblIlacBaslik.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIlacBaslik.Location = new System.Drawing.Point(0, 0);
            this.lblIlacBaslik.Name = "lblIlacBaslik";
            this.lblIlacBaslik.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblIlacBaslik.Size = new System.Drawing.Size(388, 23);
            this.lblIlacBaslik.TabIndex = 137;
            this.lblIlacBaslik.Text = "FİYAT ETİKETİ";
            this.lblIlacBaslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTumunuYazdir1
            // 
            this.btnTumunuYazdir1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(130)))), ((int)(((byte)(228)))));
            this.btnTumunuYazdir1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(130)))), ((int)(((byte)(228)))));
            this.btnTumunuYazdir1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnTumunuYazdir1.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnTumunuYazdir1.Appearance.Options.UseBackColor = true;
            this.btnTumunuYazdir1.Appearance.Options.UseFont = true;
            this.btnTumunuYazdir1.Appearance.Options.UseForeColor = true;
            this.btnTumunuYazdir1.Appearance.Options.UseTextOptions = true;
            this.btnTumunuYazdir1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnTumunuYazdir1.Location = new System.Drawing.Point(244, 671);
            this.btnTumunuYazdir1.LookAndFeel.SkinName = "Office 2013";
            this.btnTumunuYazdir1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnTumunuYazdir1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnTumunuYazdir1.Name = "btnTumunuYazdir1";
            this.btnTumunuYazdir1.Size = new System.Drawing.Size(100, 24);
            this.btnTumunuYazdir1.TabIndex = 143;
            this.btnTumunuYazdir1.Text = "Tümünü Yazdır";
            this.btnTumunuYazdir1.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // btnEtiketTasarim
            // 
            this.btnEtiketTasarim.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(25)))));
            this.btnEtiketTasarim.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(144)))), ((int)(((byte)(25)))));
            this.btnEtiketTasarim.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnEtiketTasarim.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnEtiketTasarim.Appearance.Options.UseBackColor = true;
            this.btnEtiketTasarim.Appearance.Options.UseFont = true;
            this.btnEtiketTasarim.Appearance.Options.UseForeColor = true;
            this.btnEtiketTasarim.Appearance.Options.UseTextOptions = true;
            this.btnEtiketTasarim.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnEtiketTasarim.Location = new System.Drawing.Point(28, 671);
            this.btnEtiketTasarim.LookAndFeel.SkinName = "Office 2013";
            this.btnEtiketTasarim.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnEtiketTasarim.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnEtiketTasarim.Name = "btnEtiketTasarim";
            this.btnEtiketTasarim.Size = new System.Drawing.Size(100, 24);
            this.btnEtiketTasarim.TabIndex = 142;
            this.btnEtiketTasarim.Text = "Etiket Tasarım";
            this.btnEtiketTasarim.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // btnHastaBilgiFisi
            // 
            this.btnHastaBilgiFisi.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(87)))), ((int)(((byte)(159)))));
            this.btnHastaBilgiFisi.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(87)))), ((int)(((byte)(159)))));
            this.btnHastaBilgiFisi.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnHastaBilgiFisi.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnHastaBilgiFisi.Appearance.Options.UseBackColor = true;
            this.btnHastaBilgiFisi.Appearance.Options.UseFont = true;
            this.btnHastaBilgiFisi.Appearance.Options.UseForeColor = true;
            this.btnHastaBilgiFisi.Appearance.Options.UseTextOptions = true;
            this.btnHastaBilgiFisi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnHastaBilgiFisi.Location = new System.Drawing.Point(136, 671);
            this.btnHastaBilgiFisi.LookAndFeel.SkinName = "Office 2013";
            this.btnHastaBilgiFisi.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnHastaBilgiFisi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnHastaBilgiFisi.Name = "btnHastaBilgiFisi";
            this.btnHastaBilgiFisi.Size = new System.Drawing.Size(100, 24);
            this.btnHastaBilgiFisi.TabIndex = 141;
            this.btnHastaBilgiFisi.Text = "Hasta Bilgi Fişi";
            this.btnHastaBilgiFisi.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // frmPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 694);
            this.Controls.Add(this.btnTumunuYazdir1);
            this.Controls.Add(this.btnEtiketTasarim);
            this.Controls.Add(this.btnHastaBilgiFisi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblIlacBaslik);
            this.Controls.Add(this.flowLayoutMedulaHesap);
            this.Controls.Add(this.flowLayoutMedulaIlac);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmPopup";
            this.Text = "TORBETIX(eczacı asistanı)";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmPopup_Load);
            this.Shown += new System.EventHandler(this.frmPopup_Shown);
            this.ResumeLayout(false);

        }
    }
}
