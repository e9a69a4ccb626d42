/*
 * Hosts two rptEtiketElden design controls on a full-size tab control, one for the drug label and
 * one for the cost label, and hands each its own EtiketBilgisi.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Torbetix.EtiketUserControl;
using Torbetix.Model;

namespace Torbetix.Forms
{
    /// <summary>
    /// The popup's design dialog: the Medula drug label and the cost label, each on its own tab.
    /// </summary>
    public class frmMedulaEtiket : XtraForm
    {
        private readonly EtiketBilgisi _medulaIlac, _medulaHesap;
        private readonly TabControl tabEtiket = new TabControl();
        private readonly rptEtiketElden rptEtiketIlac = new rptEtiketElden(), rptEtiketHesap = new rptEtiketElden();

        public frmMedulaEtiket(EtiketBilgisi medulaIlac, EtiketBilgisi medulaHesap)
        {
            tabEtiket.Dock = DockStyle.Fill;
            tabEtiket.TabPages.Add("İlaç Etiketi");
            tabEtiket.TabPages.Add("Hesap Etiketi");
            tabEtiket.TabPages[0].Controls.Add(rptEtiketIlac);
            tabEtiket.TabPages[1].Controls.Add(rptEtiketHesap);
            ClientSize = new System.Drawing.Size(680, 510);
            Controls.Add(tabEtiket);
            Name = "frmMedulaEtiket";
            Text = "Medula Etiket Tasarımı";
            StartPosition = FormStartPosition.CenterScreen;
            _medulaIlac = medulaIlac;
            _medulaHesap = medulaHesap;
        }

        /// <summary>
        /// The controls are configured only at load, after base.OnLoad, so a form built but never
        /// shown leaves both unconfigured; each gets the settings object passed in its position in
        /// the constructor.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            rptEtiketIlac.Configure(_medulaIlac);
            rptEtiketHesap.Configure(_medulaHesap);
        }
    }
}
