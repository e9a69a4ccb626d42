using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Torbetix.EtiketUserControl;
using Torbetix.Model;

namespace Torbetix.Forms
{
    /// <summary>
    /// Domestic price label design dialog; it hosts the design control and hands it the label once the form loads.
    /// </summary>
    public class frmFiyatEtiketYerli : XtraForm
    {
        private readonly EtiketBilgisi _etiketBilgisi;
        private rptEtiketFiyatIthal rptEtiketFiyatIthal1;

        public frmFiyatEtiketYerli(EtiketBilgisi etiketBilgisi)
        {
            rptEtiketFiyatIthal1 = new rptEtiketFiyatIthal();
            rptEtiketFiyatIthal1.Location = new System.Drawing.Point(5, 5);
            rptEtiketFiyatIthal1.Name = "rptEtiketFiyatIthal1";
            ClientSize = new System.Drawing.Size(677, 489);
            Controls.Add(rptEtiketFiyatIthal1);
            Name = "frmFiyatEtiketYerli";
            Text = "Yerli Fiyat Etiketi Tasarımı";
            StartPosition = FormStartPosition.CenterScreen;
            this._etiketBilgisi = etiketBilgisi;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            rptEtiketFiyatIthal1.Configure(_etiketBilgisi);
        }
    }
}
