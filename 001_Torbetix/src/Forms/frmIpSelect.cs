/*
 * A modal picker built in code: the resolved addresses fill a list box, and the chosen one is
 * exposed in SelectedIp once the dialog closes.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;

namespace Torbetix.Forms
{
    /// <summary>
    /// Lists the addresses the printer computer's name resolved to; OK returns the picked one in
    /// SelectedIp.
    /// </summary>
    public class frmIpSelect : XtraForm
    {
        private readonly ListBox lstIp = new ListBox();
        private readonly SimpleButton btnTamam = new SimpleButton(), btnIptal = new SimpleButton();

        public IPAddress SelectedIp { get; private set; }

        public frmIpSelect(List<IPAddress> ipler)
        {
            Text = "Yazıcı Bilgisayarının IP Adresini Seçiniz";
            ClientSize = new System.Drawing.Size(300, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            lstIp.Bounds = new System.Drawing.Rectangle(10, 10, 280, 160);
            lstIp.Items.AddRange(ipler.ToArray());
            // Preselecting the first address lets Tamam or Enter return it without a click.
            if (lstIp.Items.Count > 0) lstIp.SelectedIndex = 0;
            btnTamam.Text = "Tamam";
            btnTamam.Bounds = new System.Drawing.Rectangle(110, 180, 85, 30);
            btnTamam.DialogResult = DialogResult.OK;
            btnIptal.Text = "İptal";
            btnIptal.Bounds = new System.Drawing.Rectangle(205, 180, 85, 30);
            btnIptal.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lstIp, btnTamam, btnIptal });
            AcceptButton = btnTamam;
            CancelButton = btnIptal;
            // Setting DialogResult on a modal form closes it, so a double click acts like Tamam.
            lstIp.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
            // Any other close, such as İptal, Esc or the window's close box, or an empty list,
            // leaves SelectedIp null.
            FormClosing += (s, e) => { SelectedIp = DialogResult == DialogResult.OK ? lstIp.SelectedItem as IPAddress : null; };
        }
    }
}
