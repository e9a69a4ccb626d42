/*
 * Lays out a fixed set of font, size, style, alignment, border and background controls, fills them
 * from one EtiketAyarSatir, and writes them back into that same row when the user edits one.
 * SetAktifSatir sets a guard flag while it loads, so the change events it fires write nothing.
 * After a real edit, Degisti copies every control's value into the row, not just the edited one,
 * and then raises AyarDegisti. The panel stays disabled until it is given a non-null row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torbetix.Model;
using Torbetix.Model.Enum;

namespace Torbetix.ControlShared
{
    /// <summary>
    /// Font panel of the label design screens. It edits the row it was given in place (font,
    /// size, style, alignment, borders, dark background) and raises AyarDegisti after each change
    /// the user makes; filling it through SetAktifSatir raises nothing.
    /// </summary>
    public class ctrlFontPanel : UserControl
    {
        /// <summary>
        /// The event argument is the edited row object itself, so a handler sees exactly what the
        /// panel wrote.
        /// </summary>
        public event EventHandler<EtiketAyarSatir> AyarDegisti;

        private EtiketAyarSatir _satir;
        /// <summary>
        /// True while SetAktifSatir pushes a row into the controls; Degisti ignores the events this
        /// fires.
        /// </summary>
        private bool _yukleniyor;

        private readonly Label lblSatir;
        private readonly ComboBox cmbFont, cmbYatay, cmbDikey;
        private readonly NumericUpDown numBoyut;
        private readonly CheckBox chkKalin, chkItalik, chkAltiCizili, chkUstuCizili, chkSol, chkUst, chkSag, chkAlt, chkKoyu;

        public ctrlFontPanel()
        {
            Size = new Size(310, 230);
            lblSatir = Ekle(new Label { Font = new Font(Font, FontStyle.Bold) }, "Satır", 5, 5, 300);
            Ekle(new Label(), "Yazı Tipi", 5, 33, 70);
            cmbFont = Ekle(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "", 80, 30, 220);
            cmbFont.Items.AddRange(FontFamily.Families.Select(f => (object)f.Name).ToArray());
            Ekle(new Label(), "Boyut", 5, 61, 70);
            numBoyut = Ekle(new NumericUpDown { Minimum = 1, Maximum = 72 }, "", 80, 58, 60);
            chkKalin = Ekle(new CheckBox(), "Kalın", 5, 86, 70);
            chkItalik = Ekle(new CheckBox(), "İtalik", 80, 86, 70);
            chkAltiCizili = Ekle(new CheckBox(), "Altı Çizili", 155, 86, 75);
            chkUstuCizili = Ekle(new CheckBox(), "Üstü Çizili", 230, 86, 80);
            Ekle(new Label(), "Yatay", 5, 117, 70);
            cmbYatay = Ekle(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "", 80, 114, 100);
            cmbYatay.Items.AddRange(new object[] { "Sol", "Orta", "Sağ" });
            Ekle(new Label(), "Dikey", 5, 145, 70);
            cmbDikey = Ekle(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "", 80, 142, 100);
            cmbDikey.Items.AddRange(new object[] { "Üst", "Orta", "Alt" });
            Ekle(new Label(), "Kenarlık", 5, 173, 70);
            chkSol = Ekle(new CheckBox(), "Sol", 80, 170, 50);
            chkUst = Ekle(new CheckBox(), "Üst", 135, 170, 50);
            chkSag = Ekle(new CheckBox(), "Sağ", 190, 170, 50);
            chkAlt = Ekle(new CheckBox(), "Alt", 245, 170, 50);
            chkKoyu = Ekle(new CheckBox(), "Koyu zemin, beyaz yazı", 5, 198, 250);

            cmbFont.SelectedIndexChanged += Degisti;
            cmbYatay.SelectedIndexChanged += Degisti;
            cmbDikey.SelectedIndexChanged += Degisti;
            numBoyut.ValueChanged += Degisti;
            // All nine checkboxes share the one handler, just like the combos and the size box.
            foreach (var chk in new[] { chkKalin, chkItalik, chkAltiCizili, chkUstuCizili, chkSol, chkUst, chkSag, chkAlt, chkKoyu })
                chk.CheckedChanged += Degisti;
            // Enabled only once SetAktifSatir receives a non-null row.
            Enabled = false;
        }

        /// <summary>
        /// Sets the text, position and width, adds the control to the panel and returns it with its
        /// own type, so each field is assigned in one line.
        /// </summary>
        private T Ekle<T>(T c, string text, int x, int y, int w) where T : Control
        {
            c.Text = text;
            c.Location = new Point(x, y);
            c.Width = w;
            Controls.Add(c);
            return c;
        }

        /// <summary>
        /// Shows the row's settings; later changes are written into this same row object.
        /// </summary>
        public void SetAktifSatir(EtiketAyarSatir row)
        {
            _yukleniyor = true;
            try
            {
                _satir = row;
                // A null row clears _satir and disables the panel, but the controls keep the
                // values of the previous row.
                Enabled = row != null;
                if (row == null) return;
                lblSatir.Text = "Satır: " + row.rowName;
                // A font that is not installed here is still listed, so the row keeps its name.
                if (!string.IsNullOrEmpty(row.fontName) && !cmbFont.Items.Contains(row.fontName))
                    cmbFont.Items.Add(row.fontName);
                // When fontName is empty or null, nothing is selected; Degisti then leaves the
                // row's font as it is.
                cmbFont.SelectedItem = row.fontName;
                // Sizes are clamped to the 1–72 range: a row with size 0 shows 1 and one with 90
                // shows 72, and any later edit writes that clamped value back.
                numBoyut.Value = Math.Max(numBoyut.Minimum, Math.Min(numBoyut.Maximum, row.fontSize));
                chkKalin.Checked = row.fontBold == true;
                chkItalik.Checked = row.fontItalic == true;
                chkAltiCizili.Checked = row.fontUnderline == true;
                chkUstuCizili.Checked = row.fontStrikeout == true;
                // The list index is the enum value plus one, so -1 selects Sol, 0 Orta and 1 Sağ;
                // only values from -1 to 1 have an entry.
                cmbYatay.SelectedIndex = (int)row.txtAlign + 1;
                cmbDikey.SelectedIndex = (int)row.txtValign + 1;
                chkSol.Checked = row.txtBorderLeft == true;
                chkUst.Checked = row.txtBorderTop == true;
                chkSag.Checked = row.txtBorderRight == true;
                chkAlt.Checked = row.txtBorderBottom == true;
                chkKoyu.Checked = row.txtBgDark == true;
            }
            finally
            {
                // Runs on the early return for a null row too, so the guard is always lifted.
                _yukleniyor = false;
            }
        }

        private void Degisti(object sender, EventArgs e)
        {
            // Skips the events caused by loading and any change made while no row is set.
            if (_yukleniyor || _satir == null) return;
            if (cmbFont.SelectedItem != null) _satir.fontName = cmbFont.SelectedItem.ToString();
            _satir.fontSize = (int)numBoyut.Value;
            _satir.fontBold = chkKalin.Checked;
            _satir.fontItalic = chkItalik.Checked;
            _satir.fontUnderline = chkAltiCizili.Checked;
            _satir.fontStrikeout = chkUstuCizili.Checked;
            // Reverses the load mapping: index 2 (Sağ) is stored as 1, index 0 (Sol) as -1.
            _satir.txtAlign = (AlignType)(cmbYatay.SelectedIndex - 1);
            _satir.txtValign = (ValignType)(cmbDikey.SelectedIndex - 1);
            _satir.txtBorderLeft = chkSol.Checked;
            _satir.txtBorderTop = chkUst.Checked;
            _satir.txtBorderRight = chkSag.Checked;
            _satir.txtBorderBottom = chkAlt.Checked;
            _satir.txtBgDark = chkKoyu.Checked;
            // Raised only after the whole row has been updated.
            AyarDegisti?.Invoke(this, _satir);
        }
    }
}
