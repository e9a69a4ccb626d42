/*
 * Centers itself on screen and, once loaded, gives the EtiketBilgisi passed to its constructor to
 * the embedded rptEtiketElden control through Configure, after base.OnLoad has raised Load.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Torbetix.EtiketUserControl;
using Torbetix.Model;

namespace Torbetix.Forms
{
    public partial class frmEldenEtiket : XtraForm
    {
        private readonly EtiketBilgisi _etiketBilgisi;

        public frmEldenEtiket(EtiketBilgisi etiketBilgisi)
        {
            this.InitializeComponent();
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
