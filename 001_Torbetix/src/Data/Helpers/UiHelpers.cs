using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torbetix.Data.Helpers
{
    /// <summary>
    /// Small helpers of the main window: a wait state for a using block and the check of the
    /// numeric boxes.
    /// </summary>
    public static class UiHelpers
    {
        /// <summary>
        /// Shows the caption over the owner with a wait cursor until the returned object is
        /// disposed.
        /// </summary>
        public static IDisposable Busy(this Control owner, string caption)
        {
            var lblBusy = new Label
            {
                Text = caption,
                AutoSize = true,
                Padding = new Padding(20),
                BackColor = Color.FromArgb(1, 115, 199),
                ForeColor = Color.White,
                Font = new Font("Verdana", 9F, FontStyle.Bold)
            };
            owner.Controls.Add(lblBusy);
            lblBusy.Location = new Point((owner.ClientSize.Width - lblBusy.Width) / 2, (owner.ClientSize.Height - lblBusy.Height) / 2);
            lblBusy.BringToFront();
            owner.UseWaitCursor = true;
            lblBusy.Update();
            return new BusyScope(owner, lblBusy);
        }

        private class BusyScope : IDisposable
        {
            private readonly Control _owner;
            private readonly Label _lblBusy;

            public BusyScope(Control owner, Label lblBusy)
            {
                _owner = owner;
                _lblBusy = lblBusy;
            }

            public void Dispose()
            {
                _owner.UseWaitCursor = false;
                _owner.Controls.Remove(_lblBusy);
                _lblBusy.Dispose();
            }
        }

        /// <summary>
        /// Keeps the box's value at or above min, and at or below max when max is above min, so
        /// (0, -1) and (0, 0) both only refuse negative numbers.
        /// </summary>
        public static void NumericValidation(this SpinEdit edit, decimal min, decimal max)
        {
            if (edit.Value < min)
                edit.Value = min;
            else if (max > min && edit.Value > max)
                edit.Value = max;
        }
    }
}
