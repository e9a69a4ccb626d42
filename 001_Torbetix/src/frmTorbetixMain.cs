/*
 * Fills the pharmacy settings fields from the business-definition list of the pharmacy software,
 * and batch-prints the checked prescription labels in flowRecete. Printing runs two passes over
 * the panel. The first pass loads and refreshes each checked label. The second pass logs each
 * printable label, builds its parameters, gets a label template from the backend, turns it into
 * print JSON, obtains a production key and sends that key to print. Other handlers open a hand-out
 * label dialog for the first matching control, show the delay slider as seconds and reveal the
 * admin panel.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using Torbetix.Bll;
using Torbetix.Data;
using Torbetix.Data.Welvotro;
using Torbetix.PrintUtility;
using Torbetix.Model;
using Torbetix.Data.Model;
using Torbetix.Api.Models;
using Torbetix.Api.Services;
using Torbetix.Api.Config;
using System.Globalization;
using Torbetix.Properties;
using Torbetix.EtiketUserControl;
using Torbetix.Forms;

namespace Torbetix
{
    public partial class frmTorbetixMain : Form
    {
        private void btnWelvotroKullaniyorum_MouseDown(object sender, MouseEventArgs e)
        {
            string exeDir = AppDomain.CurrentDomain.BaseDirectory;
            // The pharmacy software folder is taken to be the parent of this program's folder.
            // Example: an exe in C:\X\Torbetix\ looks for C:\X\welvotro_plus.xml.
            string welvotroDizin = Path.GetFullPath(Path.Combine(exeDir, ".."));
            string xmlYolu = Path.Combine(welvotroDizin, "welvotro_plus.xml");

            // If the XML file is missing, the warning shows its full path and the handler stops
            // before any field is changed.
            if (!File.Exists(xmlYolu))
            {
                MessageBox.Show(xmlYolu + " dosyası bulunamadığından bu seçeneği seçemezsiniz", "Uyarı");
                e = null;
                return;

            }

            // A failed lookup shows the result's Aciklama text and returns, so the form fields
            // keep their current values.
            var isletmeTanimiResult = WelvotroDataProvider.Instance.getIsletmeTanimi();
            if (isletmeTanimiResult.Status == false)
            {
                MessageBox.Show(isletmeTanimiResult.Aciklama, "Uyarı");
                e = null;
                return;
            }
            var isletmeTanimiList = isletmeTanimiResult.Data;
            // Each field takes the deger of the first entry whose tanim matches the key exactly,
            // so case and the leading underscore in "_Telefon" matter; when no entry matches,
            // FirstOrDefault gives null for that field.
            this.txtEczaneGlnNo.Text = isletmeTanimiList.Where(p => p.tanim == "GLN No").Select(p => p.deger).FirstOrDefault();
            this.txtEczaciTcKimlik.Text = isletmeTanimiList.Where(p => p.tanim == "Tc_No").Select(p => p.deger).FirstOrDefault();
            this.txtEczaneAdi.Text = isletmeTanimiList.Where(p => p.tanim == "Eczane_Adi").Select(p => p.deger).FirstOrDefault();
            this.txtEczaciAdi.Text = isletmeTanimiList.Where(p => p.tanim == "Eczaci_Adi").Select(p => p.deger).FirstOrDefault();
            this.txtEczaciTelefon.Text = isletmeTanimiList.Where(p => p.tanim == "_Telefon").Select(p => p.deger).FirstOrDefault();

            // The city is stored as text and only a value that parses as an integer reaches the
            // combo; for example "34" selects 34, while a missing or non-numeric value leaves the
            // combo as it was.
            var cityCode = isletmeTanimiList.Where(p => p.tanim == "Sehir").Select(p => p.deger).FirstOrDefault();
            int cityCodeInt = 0;
            if (int.TryParse(cityCode, out cityCodeInt))
            {
                this.cmbCity.EditValue = cityCodeInt;
            }

        }

        private void btnTabReceteEtiketEkle_Click(object sender, EventArgs e)
        {
        }

        private async void btnTabReceteTumunuYazdir_Click(object sender, EventArgs e)
        {
            AppLogger.EventInfo("Etiket Baskı işlemi başladı ");

            try
            {
                // 🔹 İlk döngü: Data load
                    foreach (var ctrl in flowRecete.Controls)
                    {
                        // Only checked labels of this control type are prepared; other controls
                        // and unchecked labels are skipped.
                        if (!(ctrl is crtEtiketHazirlanan)) continue;
                        var hazirlanan = ((crtEtiketHazirlanan)ctrl);
                        if (!hazirlanan.onayIsaret.Checked) continue;

                        // The isLoaded flag keeps a label's data from being fetched again when
                        // printing is repeated.
                        if (!hazirlanan.isLoaded)
                            await hazirlanan.loadControlData();

                    // Memos are refreshed for every checked label, loaded earlier or just now, so
                    // the second pass reads the current product name from memoUrunAdi.
                    hazirlanan.UpdateMemos();


                }

                // 🔹 İkinci döngü: Yazdırma & Kaydetme
                foreach (var ctrl in flowRecete.Controls)
                {
                    // Unchecked labels leave this iteration through continue, but every other
                    // control, including a checked label that is skipped below, still waits
                    // tBarDelay.Value milliseconds at the end of the loop body.
                    if (ctrl is crtEtiketHazirlanan hazirlanan)
                    {
                        if (!hazirlanan.onayIsaret.Checked) continue;

                        string urunAdi = hazirlanan.memoUrunAdi.Text;

                        // Labels that are not loaded or have receteNo 0 are neither logged nor
                        // sent to print.
                        if (hazirlanan.isLoaded && hazirlanan.etiketBilgisi.recete.receteNo != 0)
                        {
                            // The label is logged as printed before any backend call, so the log
                            // entry exists even when printing later fails.
                            await WelvotroDataProvider
                                .Instance
                                .logEtiketBasilan(hazirlanan.etiketBilgisi, null);

                            EtiketReceteParam paramEtiket = new EtiketReceteParam();
                            UretimKeys uretim = new UretimKeys();
                            BackendClient backendClient = new BackendClient();
                            paramEtiket.imExReceteKey = hazirlanan.etiketBilgisi.recete.imExReceteKey;
                            paramEtiket.receteEkLabel = hazirlanan.etiketBilgisi.recete.receteEkLabel;
                            paramEtiket.receteNo = hazirlanan.etiketBilgisi.recete.receteNo.ToString();

                            paramEtiket.receteFarkli = hazirlanan.etiketBilgisi.recete.receteFarkli;
                            paramEtiket.urunKodu = hazirlanan.etiketBilgisi.recete.urun.etikettarih1;

                            // The distribution entry time is sent as a date only, in the pattern
                            // yyyy-MM-dd.
                            paramEtiket.tarih = hazirlanan.etiketBilgisi.recete.dagitim.giriszamani.FormatWith("yyyy-MM-dd");

                            AppConfig appConfig = AppConfigManager.Instance.Current;

                            // The template request names the application, the "etiket" type and
                            // the pharmacy GLN taken from the current configuration.
                            EtiketReceteResultData parameter = new EtiketReceteResultData();
                            parameter.appName = "TORBETIX";
                            parameter.type = "etiket";
                            parameter.pharmacyCode = appConfig.General.EczaneGLN;

                            ResponseEtiketRecete etiketParams = backendClient.GetEtiketParams(parameter);
                            // PrintData is set only when the backend reports success with data;
                            // otherwise the production key is still requested with the PrintData
                            // that a new UretimKeys holds.
                            if (etiketParams.IsSuccess&&etiketParams.Data!=null)
                            {
                              
                                uretim.PrintData = SmartPrintFormatterForRecete.BuildJson(urunAdi, hazirlanan.etiketBilgisi, backendClient.EtiketParse( etiketParams.Data.EtiketParams,paramEtiket));
                               


                            }
                            AppLogger.EventInfo($"Bilgiler : {JsonHelper.Serialize(uretim.PrintData)}");
                            string uretimKey = await backendClient.CreateUretimKeyAsync(uretim);
                            if (AppLogger.IsDebugEnabled)
                            {
                                AppLogger.EventInfo("Uretim Key : " + uretimKey);
                                
                            }
                            //Etiket yazdırılıyor!
                           bool result =  await SmartPrintFormatterForRecete.PrintEtiketAsync(uretimKey);
                            // The print result is only logged; the user sees no message for a
                            // failed label, and the loop moves on to the next one.
                            if (result)
                            {
                                AppLogger.EventInfo(" Serviste key okutuldu yazdırma işlemi gerçekleşti!");
                                
                            }
                            else
                            {
                                AppLogger.EventInfo("Yazdırma işlemi gerçekleşmedi!");
                            }
                        
                            
                            // Pauses the UI thread for 550 ms after each label that was sent to
                            // print, on top of the awaited slider delay.
                            System.Threading.Thread.Sleep(550);



                        }
                    }

                    // Ayarlardan alınan bekleme süresi (ms)
                    int delay = this.tBarDelay.Value;

                // Asenkron olarak bekle (UI thread donmaz)
                await Task.Delay(delay);
                }

            // The end message is logged only when both passes finish without an exception.
            AppLogger.EventInfo("Etiket Baskı işlemi bitti");

        }
            catch (Exception ex)
            {
                // Any exception stops the remaining labels; it is logged and its message is shown
                // to the user.
                AppLogger.Error(ex, "btnTabReceteTumunuYazdir hatası");
                MessageBox.Show("Yazdırma sırasında hata oluştu: " + ex.Message);
            }
        }


        /// <summary>
        /// Opens the hand-out label dialog for the first control named "crtEtiketElden" only, then
        /// refreshes the memos of every control with that name.
        /// </summary>
        private void btnTabReceteEtiketTasarim_Click(object sender, EventArgs e)
        {
            #region Elden Etiket Bas
            bool isOpenElden = false;
            List<EtiketBilgisi> listPrint = new List<EtiketBilgisi>();

            if (flowRecete.Controls.Count > 0)
            {
               

                foreach (var ctrl in flowRecete.Controls)
                {
                    // The match is by control Name and not by type, so the cast below assumes that
                    // any control with this name is a crtEtiketElden.
                    Control control = (Control)ctrl;
                    if (control.Name == "crtEtiketElden")
                    {
                        crtEtiketElden crt = (crtEtiketElden)control;
                        EtiketBilgisi etiketBilgisi = crt.getEtiketBilgi();
                       
                        frmEldenEtiket frmEldenEtiket = new frmEldenEtiket(etiketBilgisi);
                        // ShowDialog blocks until the dialog closes, so the memo refresh below
                        // reads the edits made in it.
                        frmEldenEtiket.ShowDialog();

                        isOpenElden = true;
                        break;
                    }
                }
            }

            // The refresh runs only when a dialog was actually shown.
            if (isOpenElden)
            {
                
                if (flowRecete.Controls.Count > 0)
                {
                   

                    foreach (var ctrl in flowRecete.Controls)
                    {
                        Control control = (Control)ctrl;
                        if (control.Name == "crtEtiketElden")
                        {
                            crtEtiketElden crt = (crtEtiketElden)control;
                            crt.UpdateMemos();   // 👌 Listede bulunan crtEtiketElden griddeki değişikliği aldı
                        }

                    }
                }

            }
            #endregion
        }

        private void tBarTimer_EditValueChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// The slider value is taken as milliseconds and shown in seconds with one decimal. For
        /// example, 1250 gives 1.25, which Math.Round with its default to-even rounding turns into
        /// 1.2 and tr-TR formatting writes as "1,2 sn".
        /// </summary>
        private void tBarDelay_EditValueChanged(object sender, EventArgs e)
        {
            // Örneğin tBarDelay ms değeri taşıyor olsun:

            decimal saniye = Math.Round((decimal)tBarDelay.Value / 1000, 1);

            string formatted = saniye.ToString("0.0", new CultureInfo("tr-TR")) + " sn";

            lblYazdirmaHizi.Text = "Yazdırma Hızı ("+ formatted+") :";
            // The scroll handler is called with null event arguments.
            tBarDelay_Scroll(sender, null);


        }

        /// <summary>
        /// Double-clicking the logo shows the admin settings panel; this code never hides it again.
        /// </summary>
        private void picWelvotro_DoubleClick(object sender, EventArgs e)
        {
            pnlAyarAdmin.Visible = true;
        }

        private void btnTabAyarTestEtiketi_Click(object sender, EventArgs e)
        {
            
        }


        private void xtraRecete_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnTabRafYeniEtiketEkle_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call (disposing true) and not
            // from a finalizer; the base form is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
