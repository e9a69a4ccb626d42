using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Torbetix.EtiketUserControl;
using Torbetix.Model;

namespace Torbetix.Forms
{
    /// <summary>
    /// Medula drug label design dialog; it hosts the design control and hands it the label once the form loads.
    /// </summary>
    public class frmMedulaIlacEtiket : XtraForm
    {
        private readonly EtiketBilgisi _etiketBilgisi;
        private rptEtiketElden rptEtiketElden1;

        public frmMedulaIlacEtiket(EtiketBilgisi etiketBilgisi)
        {
            rptEtiketElden1 = new rptEtiketElden();
            rptEtiketElden1.Location = new System.Drawing.Point(5, 5);
            rptEtiketElden1.Name = "rptEtiketElden1";
            ClientSize = new System.Drawing.Size(677, 489);
            Controls.Add(rptEtiketElden1);
            Name = "frmMedulaIlacEtiket";
            Text = "Medula İlaç Etiketi Tasarımı";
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
