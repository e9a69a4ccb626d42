using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Torbetix.EtiketUserControl;
using Torbetix.Model;

namespace Torbetix.Forms
{
    /// <summary>
    /// Medula cost label design dialog; it hosts the design control and hands it the label once the form loads.
    /// </summary>
    public class frmMedulaHesapEtiket : XtraForm
    {
        private readonly EtiketBilgisi _etiketBilgisi;
        private rptEtiketElden rptEtiketElden1;

        public frmMedulaHesapEtiket(EtiketBilgisi etiketBilgisi)
        {
            rptEtiketElden1 = new rptEtiketElden();
            rptEtiketElden1.Location = new System.Drawing.Point(5, 5);
            rptEtiketElden1.Name = "rptEtiketElden1";
            ClientSize = new System.Drawing.Size(677, 489);
            Controls.Add(rptEtiketElden1);
            Name = "frmMedulaHesapEtiket";
            Text = "Medula Hesap Etiketi Tasarımı";
            StartPosition = FormStartPosition.CenterScreen;
            this._etiketBilgisi = etiketBilgisi;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            rptEtiketElden1.Configure(_etiketBilgisi);
        }
    }
}
