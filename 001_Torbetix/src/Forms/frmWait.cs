using System.Windows.Forms;

namespace Torbetix.Forms
{
    /// <summary>
    /// Wait form PrintOperation shows through SplashScreenManager while it looks for the printer
    /// computer; the caption tells what it waits for.
    /// </summary>
    public class frmWait : DevExpress.XtraWaitForm.WaitForm
    {
        private readonly Label lblCaption = new Label();

        public frmWait()
        {
            ClientSize = new System.Drawing.Size(260, 60);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            lblCaption.Dock = DockStyle.Fill;
            lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCaption.Text = "Lütfen bekleyiniz...";
            Controls.Add(lblCaption);
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            lblCaption.Text = caption;
        }
    }
}
