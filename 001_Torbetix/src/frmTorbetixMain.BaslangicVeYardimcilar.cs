using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Torbetix.Connection;
using Torbetix.Data;
using Torbetix.Data.Dto;
using Torbetix.Data.Dto.Enum;
using Torbetix.Data.Extension;
using Torbetix.Data.Helpers;
using Torbetix.EtiketUserControl;
using Torbetix.Model;
using Torbetix.Model.Enum;

namespace Torbetix
{
    public partial class frmTorbetixMain : Form
    {
        // Barcodes of medicines that are not on the shelf; their labels are asked for with
        // IsMissingUsage set.
        private List<string> _RaftaOlmayanIlaclar = new List<string>();
        private decimal _cloudDoz;
        // The inputs of the last label flow, shown again when the cloud switch changes.
        private List<UrunDozDozajInput> _currentInputList = new List<UrunDozDozajInput>();
        // The programs started by killAndStartExe. Under Mono every program bears mono's name, so
        // a search by name alone does not find them.
        private static readonly Dictionary<string, Process> _baslatilanlar = new Dictionary<string, Process>();

        public frmTorbetixMain()
        {
            InitializeComponent();
            // GotFocus is hidden from the designer, so these handlers are attached here.
            nmrcAdetMiktari.GotFocus += nmrcAdetMiktari_GotFocus;
            nmrcPeriyot.GotFocus += nmrcPeriyot_GotFocus;
            nmrcDoz.GotFocus += nmrcDoz_GotFocus;
            nmrcDozaj.GotFocus += nmrcDozaj_GotFocus;
        }

        /// <summary>
        /// Fills the choice lists, shows the saved settings and starts the browser extension's
        /// receiver, which this form stops when it closes.
        /// </summary>
        private void frmTorbetixMain_Load(object sender, EventArgs e)
        {
            cmbBaglanti.Properties.Items.AddRange(new object[] { "Hiçbiri", "Yazıcı Bilgisayarı", "İstemci Bilgisayar" });
            cmbCity.Properties.DisplayMember = "Cn";
            cmbCity.Properties.ValueMember = "Ci";
            cmbCity.Properties.DataSource = DefaultEtiketSablon.getCities();
            lkpYaziciList.Properties.DataSource = Win32Helper.getYaziciList().Select(p => p.yaziciadi).ToList();

            var myAyar = Konfigurasyon.GetInstance().TorbetixAyar;
            cmbBaglanti.EditValue = myAyar.BaglantiEtiketYazici;
            txtUzakBilgisayarAdi.Text = myAyar.UzakBilgisayarEtiketYazici;
            lkpYaziciList.EditValue = myAyar.PrinterEtiketYazici;
            // -1 (nothing saved yet) leaves both buttons up.
            btnWelvotroKullaniyorum.Checked = myAyar.WelvotroKullanim == 1;
            btnWelvotroKullanmiyorum.Checked = myAyar.WelvotroKullanim == 0;
            txtEczaneGlnNo.Text = myAyar.EczaneGln;
            txtEczaciTcKimlik.Text = myAyar.EczaneTcKimlik;
            txtEczaneAdi.Text = myAyar.EczaneEczaneAdi;
            txtEczaciAdi.Text = myAyar.EczaneEczaciAdi;
            txtEczaciTelefon.Text = myAyar.EczaneTelefon;
            // 0 is the "not saved" default; the list then shows no province.
            cmbCity.EditValue = myAyar.EczaneIlKodu > 0 ? (object)myAyar.EczaneIlKodu : null;
            swchHizliMod.IsOn = myAyar.HizliMod == true;
            swchEczaneAdi.IsOn = myAyar.EczaneAdiGorunsun == true;
            swchLogMode.IsOn = myAyar.LogMode == "OPEN";
            swchPrintMode.IsOn = myAyar.PrintMode == "PRINT";
            tBarDelay.Value = Math.Max(tBarDelay.Minimum, Math.Min(tBarDelay.Maximum, myAyar.Delay));

            TorbetixSocketServer.Start();
        }

        /// <summary>
        /// Kill_exe ends every running process of that name; Start_exe starts that exe from this
        /// program's folder, where ZalleTra and the price-inquiry program sit too.
        /// </summary>
        private void killAndStartExe(string exeName, ExeOrder exeOrder)
        {
            try
            {
                if (exeOrder == ExeOrder.Kill_exe)
                {
                    foreach (var process in Process.GetProcessesByName(exeName))
                        process.Kill();
                    Process baslatilan;
                    if (_baslatilanlar.TryGetValue(exeName, out baslatilan) && !baslatilan.HasExited)
                        baslatilan.Kill();
                }
                else
                {
                    _baslatilanlar[exeName] = Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exeName + ".exe"));
                }
            }
            catch (Exception ex)
            {
                (exeName + " " + exeOrder + " : " + ex.Message).WriteLog(nameof(killAndStartExe));
            }
        }

        /// <summary>
        /// Runs the call once, then up to retryCount more times, delayMs apart, while it fails.
        /// Returns the data of the first success, or null.
        /// </summary>
        private async Task<T> GetWithRetryAsync<T>(Func<Task<Response<T>>> op, int retryCount, int delayMs) where T : class
        {
            for (int deneme = 0; ; deneme++)
            {
                try
                {
                    var myResult = await op().ConfigureAwait(false);
                    if (myResult.Status)
                        return myResult.Data;
                    myResult.Aciklama.WriteLog(nameof(GetWithRetryAsync));
                }
                catch (Exception ex)
                {
                    ex.Message.WriteLog(nameof(GetWithRetryAsync));
                }
                if (deneme >= retryCount)
                    return null;
                await Task.Delay(delayMs).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// One label request for the product, with the count, dose, dosage and period of the
        /// dosage boxes, as btnEtiketHazirla_Click builds it.
        /// </summary>
        private UrunDozDozajInput CreateInput(string barkod, string urunAdi)
        {
            return new UrunDozDozajInput()
            {
                adet = Convert.ToInt32(nmrcAdetMiktari.Value),
                doz = Convert.ToInt32(nmrcDoz.Value),
                dozaj = Convert.ToSingle(nmrcDozaj.Value),
                periyot1 = Convert.ToInt32(nmrcPeriyot.Value),
                barkod = barkod,
                urun_adi = urunAdi,
                IsMissingUsage = _RaftaOlmayanIlaclar.Contains(barkod)
            };
        }

        /// <summary>
        /// Empties a product box for the next scan.
        /// </summary>
        private void ClearAutoComplete(TextEdit box)
        {
            box.EditValue = null;
            box.Text = "";
        }

        /// <summary>
        /// The prescription tab's label flow. With the cloud switch on, one prepared-label card is
        /// added per input; otherwise the label service gives the label rows and one hand-out card
        /// is added per row.
        /// </summary>
        private async void HandleEtiketAkisi(List<UrunDozDozajInput> inputList)
        {
            _currentInputList = inputList;
            if (swchBulut.IsOn)
            {
                foreach (var input in inputList)
                    flowRecete.Controls.Add(new crtEtiketHazirlanan(input));
                return;
            }
            try
            {
                string resultString = await GetEtiket.EtiketVerisiGetir(inputList, Konfigurasyon.GetInstance().Token);
                var etiketListe = JsonConvert.DeserializeObject<UrunListeEtiketSorguList>(resultString);
                if (etiketListe?.UrunListeEtiketSorgu == null)
                {
                    TorbetixDialog.Show("Etiket Verisi Bulunamadı", "Bilgilendirme", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                    return;
                }
                foreach (UrunListeEtiketSorgu item in etiketListe.UrunListeEtiketSorgu)
                    flowRecete.Controls.Add(new crtEtiketElden(item, "", EtiketTipi.EldenEtiket));
            }
            catch (Exception ex)
            {
                ("Hata : " + ex.Message).WriteLog(nameof(HandleEtiketAkisi));
            }
        }
    }
}
