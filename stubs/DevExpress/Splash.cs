// Stands in for DevExpress (DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm): shows a wait
// form while a long step runs and closes it afterwards.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small borderless window showing a caption (and a description under it).</summary>
    public class WaitForm : Form
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopCenter };

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 70);
            Controls.Add(description);
            Controls.Add(caption);
            caption.Text = "Lütfen Bekleyiniz";
        }

        public virtual void SetCaption(string text) { caption.Text = text; Text = text; }
        public virtual void SetDescription(string text) { description.Text = text; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        Form form;

        /// <summary>The manager of the form shown by ShowForm.</summary>
        public static SplashScreenManager Default { get; private set; }

        public static void ShowForm(Form parentForm, Type formType)
        {
            CloseForm(false);
            var form = (Form)Activator.CreateInstance(formType);
            if (parentForm != null) { form.StartPosition = FormStartPosition.CenterParent; form.Owner = parentForm; }
            Default = new SplashScreenManager { form = form };
            // The form shows on the calling thread, unlike DevExpress, which runs wait forms on a
            // separate thread. Refresh paints it once because it gets no messages while the
            // caller's long step blocks this thread.
            form.Show();
            form.Refresh();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (Default == null)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form has already been closed.");
                return;
            }
            Default.form.Close();
            Default.form.Dispose();
            Default = null;
        }

        public void SetWaitFormCaption(string caption)
        {
            (form as WaitForm)?.SetCaption(caption);
            form.Refresh();
        }
    }
}
