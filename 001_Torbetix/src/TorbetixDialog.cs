/*
 * Builds the whole window in code: there is no designer file. Show creates the dialog, runs it
 * modally and disposes it once it closes. Layout follows the message: the label wraps at a width
 * of 420, the button row is placed under the label's preferred height, and AutoSize fits the form
 * around both.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Torbetix
{
    /// <summary>
    /// The program's modal message window: the message with its icon, and OK or Yes/No buttons.
    /// Show returns the button the user pressed.
    /// </summary>
    public class TorbetixDialog : Form
    {
        public enum Buttons { OK, YesNo }
        public enum IconType { Information, Success, Error }

        public static DialogResult Show(string myMsg, string myTitle, Buttons buttons, IconType myIcon)
        {
            using (var dialog = new TorbetixDialog(myMsg, myTitle, buttons, myIcon))
            {
                return dialog.ShowDialog();
            }
        }

        private TorbetixDialog(string myMsg, string myTitle, Buttons buttons, IconType myIcon)
        {
            Text = myTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            TopMost = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            // Success has no icon of its own; it uses the Information icon and is set apart by
            // dark green text.
            var icon = myIcon == IconType.Error ? SystemIcons.Error : SystemIcons.Information;
            var pic = new PictureBox { Image = icon.ToBitmap(), Size = new Size(32, 32), Location = new Point(12, 12) };
            var lblMsg = new Label
            {
                Name = "lblMsg",
                Text = myMsg,
                AutoSize = true,
                MaximumSize = new Size(420, 0),
                Location = new Point(56, 18),
                ForeColor = myIcon == IconType.Success ? Color.DarkGreen : myIcon == IconType.Error ? Color.DarkRed : SystemColors.ControlText
            };
            // The row is at least as wide as the message, and it flows right to left, so the
            // buttons line up with the message's right edge.
            var pnlButtons = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.RightToLeft,
                AutoSize = true,
                Location = new Point(56, 30 + lblMsg.PreferredHeight),
                MinimumSize = new Size(lblMsg.PreferredWidth, 0)
            };
            // Enter presses AcceptButton and Esc presses CancelButton, so Esc answers No here and
            // OK in the single-button case.
            if (buttons == Buttons.YesNo)
            {
                // Buttons flow right to left, so Hayır, added first, sits rightmost and is
                // Controls[0]; Evet is Controls[1].
                pnlButtons.Controls.Add(new Button { Text = "Hayır", DialogResult = DialogResult.No });
                pnlButtons.Controls.Add(new Button { Text = "Evet", DialogResult = DialogResult.Yes });
                AcceptButton = (IButtonControl)pnlButtons.Controls[1];
                CancelButton = (IButtonControl)pnlButtons.Controls[0];
            }
            else
            {
                pnlButtons.Controls.Add(new Button { Text = "Tamam", DialogResult = DialogResult.OK });
                AcceptButton = CancelButton = (IButtonControl)pnlButtons.Controls[0];
            }
            Controls.AddRange(new Control[] { pic, lblMsg, pnlButtons });
        }
    }
}
