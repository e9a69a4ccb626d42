namespace Torbetix.Forms
{
    /// <summary>
    /// Wait form PrintOperation shows through SplashScreenManager while it looks for the printer
    /// computer; SetWaitFormCaption sets its caption.
    /// </summary>
    public class frmWait : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
