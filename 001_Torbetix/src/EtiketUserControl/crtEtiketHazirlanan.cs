using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Torbetix.Data;
using Torbetix.Data.Welvotro;
using Torbetix.Model;

namespace Torbetix.EtiketUserControl
{
    /// <summary>
    /// A prepared (cloud) prescription label of one product: a tick box choosing it for "Tümünü
    /// Yazdır", the product name as it will be printed (editable) and the prescription record,
    /// loaded from the pharmacy database by loadControlData.
    /// </summary>
    public partial class crtEtiketHazirlanan : UserControl
    {
        private readonly UrunDozDozajInput _input;
        public bool isLoaded;
        public HazirlananEtiketBilgisi etiketBilgisi = new HazirlananEtiketBilgisi();

        public crtEtiketHazirlanan(UrunDozDozajInput input)
        {
            InitializeComponent();
            _input = input;
            memoUrunAdi.Text = input.urun_adi;
            memoRecete.Text = "Barkod: " + input.barkod;
        }

        /// <summary>
        /// Reads the prescription record of the product. A failed read leaves the label unloaded,
        /// so it is not printed.
        /// </summary>
        public async Task loadControlData()
        {
            var response = await WelvotroDataProvider.Instance.getHazirlananRecete(_input.barkod);
            if (!response.Status)
            {
                response.Aciklama.WriteLog(nameof(loadControlData));
                return;
            }
            etiketBilgisi = response.Data;
            isLoaded = true;
        }

        /// <summary>
        /// Shows the loaded prescription record; the product name the user may have edited stays.
        /// </summary>
        public void UpdateMemos()
        {
            var recete = etiketBilgisi.recete;
            memoRecete.Text = recete.receteNo == 0
                ? "Barkod: " + _input.barkod + Environment.NewLine + "Reçete bulunamadı"
                : "Reçete No: " + recete.receteNo + Environment.NewLine + recete.receteEkLabel + Environment.NewLine
                  + "Tarih: " + recete.dagitim.giriszamani.FormatWith("dd.MM.yyyy");
        }
    }
}
