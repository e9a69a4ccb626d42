/*
 * Runs the update check whenever the dialog is shown. GuncellemeYap goes through four service
 * calls in a fixed order: version, file check, download, unpack. Each call is fed the Data of the
 * call before it. The first call whose Status is false ends the run through Hata, which puts the
 * message on the status label and reports it to the service under this form's name.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Torbetix.Service;

namespace Torbetix.Guncelle
{
    /// <summary>
    /// Update dialog: asks the stock API for the version, lists the files that are out of date,
    /// downloads the update zip and unpacks it into the program's temp folder.
    /// </summary>
    public partial class frmTorbetixGuncelle : Form
    {
        public frmTorbetixGuncelle()
        {
            InitializeComponent();
        }

        private async void frmTorbetixGuncelle_Shown(object sender, EventArgs e)
        {
            await GuncellemeYap();
        }

        public async Task GuncellemeYap()
        {
            // Clearing first keeps a second run from adding the same file names to the list again.
            lstDosyalar.Items.Clear();
            lblDurum.Text = "Sürüm bilgisi alınıyor...";
            var versiyon = await TorbetixService.Instance.GetTorbetixVersion();
            if (!versiyon.Status)
            {
                await Hata("Sürüm bilgisi alınamadı: " + versiyon.Aciklama);
                return;
            }

            // The checked file list comes from the same version answer whose ZipUrl is downloaded
            // later, so the check and the zip match.
            var kontrol = TorbetixService.Instance.ChkTorbetixFiles(versiyon.Data.Files);
            if (!kontrol.Status)
            {
                await Hata("Dosyalar kontrol edilemedi: " + kontrol.Aciklama);
                return;
            }

            // A file whose fileChk is false is out of date; only those files are listed and
            // counted.
            var eskiDosyalar = kontrol.Data.Where(p => !p.fileChk).ToList();
            foreach (var dosya in eskiDosyalar)
                lstDosyalar.Items.Add(dosya.fn);
            // The list is filled before this check, so an up-to-date program ends with an empty
            // list and no download.
            if (eskiDosyalar.Count == 0)
            {
                lblDurum.Text = "Torbetix güncel.";
                return;
            }

            lblDurum.Text = eskiDosyalar.Count + " dosya güncel değil, indiriliyor...";
            var zip = await TorbetixService.Instance.DownloadZipFile(versiyon.Data.ZipUrl);
            if (!zip.Status)
            {
                await Hata("Güncelleme indirilemedi: " + zip.Aciklama);
                return;
            }

            // The downloaded zip's Data is handed straight on; the Data of a successful unpack is
            // the folder shown on the label.
            var klasor = TorbetixService.Instance.UnZipDownloadedFile(zip.Data);
            if (!klasor.Status)
            {
                await Hata("Güncelleme açılamadı: " + klasor.Aciklama);
                return;
            }
            lblDurum.Text = "Güncelleme indirildi: " + klasor.Data;
        }

        /// <summary>
        /// The label is set before the report is awaited, so the user sees the error even while the
        /// report is still being sent.
        /// </summary>
        private async Task Hata(string mesaj)
        {
            lblDurum.Text = mesaj;
            await TorbetixService.Instance.AddTorbetixError(nameof(frmTorbetixGuncelle), mesaj);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
