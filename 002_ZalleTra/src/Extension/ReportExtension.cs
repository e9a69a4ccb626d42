/*
 * Applies label row settings to a DevExpress report. LoadEtiketDesign paints the report white and
 * then, for each setting, looks for an XRLabel named "xr" plus the string form of rowName. When it
 * finds one, it sets the label's text and passes it to fontUygula. fontUygula combines the style
 * flags into a font, maps the vertical and horizontal alignment pair to a TextAlignment, combines
 * the border flags, and picks normal or inverted colours. Settings whose control is missing or is
 * not an XRLabel are skipped silently.
 */
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Drawing;
using Torbetix.Model;
using Torbetix.Model.Enum;
using E = ZalleTra.Dto.Enum;

namespace ZalleTra.Extension
{
    public static class ReportExtension
    {
        public static void LoadEtiketDesign(this XtraReport root, List<EtiketAyarSatir> _etiket)
        {
            // The same colour is passed to fontUygula, so a label's background and its inverted
            // text colour both match the report background.
            Color bgColor = Color.White;
            root.BackColor = bgColor;

            foreach (EtiketAyarSatir e in _etiket)
            {
                string find = "xr" + E.ToStr(e.rowName);
                // The type pattern skips a control that is missing or is of another type instead
                // of throwing.
                if (root.FindControl(find, true) is XRLabel control)
                {
                    control.Text = e.defaultText;
                    fontUygula(e, control, bgColor);
                }
            }
        }
        public static void fontUygula(EtiketAyarSatir etiket, XRLabel label, Color bgColor)
        {
            // A null setting or null label returns without changing anything.
            if (etiket == null || label == null) return;

            FontStyle fontWStyle = FontStyle.Regular;

            // Each flag is nullable, and null counts as false. For example, fontUnderline and
            // fontBold set to true give Underline|Bold.
            if (etiket.fontUnderline ?? false) fontWStyle |= FontStyle.Underline;
            if (etiket.fontStrikeout ?? false) fontWStyle |= FontStyle.Strikeout;
            if (etiket.fontBold ?? false) fontWStyle |= FontStyle.Bold;
            if (etiket.fontItalic ?? false) fontWStyle |= FontStyle.Italic;

            // The size is turned into a whole number before the font is built.
            Font font = new Font(etiket.fontName, System.Convert.ToInt32(etiket.fontSize), fontWStyle);

            label.Font = font;

            // Only the nine Top/Center/Bottom × Left/Middle/Right pairs are handled. Any other
            // pair leaves the label's existing TextAlignment unchanged.
            if (etiket.txtValign == ValignType.Top && etiket.txtAlign == AlignType.Left) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            else if (etiket.txtValign == ValignType.Center && etiket.txtAlign == AlignType.Left) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            else if (etiket.txtValign == ValignType.Bottom && etiket.txtAlign == AlignType.Left) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;

            // Center
            else if (etiket.txtValign == ValignType.Top && etiket.txtAlign == AlignType.Middle) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            else if (etiket.txtValign == ValignType.Center && etiket.txtAlign == AlignType.Middle) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            else if (etiket.txtValign == ValignType.Bottom && etiket.txtAlign == AlignType.Middle) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;

            // Right
            else if (etiket.txtValign == ValignType.Top && etiket.txtAlign == AlignType.Right) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            else if (etiket.txtValign == ValignType.Center && etiket.txtAlign == AlignType.Right) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            else if (etiket.txtValign == ValignType.Bottom && etiket.txtAlign == AlignType.Right) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;


            // The value starts at None, so a setting with no border flag clears any borders the
            // design had. For example, Left and Bottom set to true give Left|Bottom.
            DevExpress.XtraPrinting.BorderSide xBorderSide = DevExpress.XtraPrinting.BorderSide.None;
            if (etiket.txtBorderLeft ?? false) xBorderSide |= DevExpress.XtraPrinting.BorderSide.Left;
            if (etiket.txtBorderTop ?? false) xBorderSide |= DevExpress.XtraPrinting.BorderSide.Top;
            if (etiket.txtBorderBottom ?? false) xBorderSide |= DevExpress.XtraPrinting.BorderSide.Bottom;
            if (etiket.txtBorderRight ?? false) xBorderSide |= DevExpress.XtraPrinting.BorderSide.Right;

            label.Borders = xBorderSide;

            // A dark row inverts the colours: the background is black and the text takes bgColor
            // (white when called from LoadEtiketDesign).
            if (etiket.txtBgDark ?? false)
            {
                label.BackColor = Color.Black; label.ForeColor = bgColor;
            }
            else
            {
                label.BackColor = bgColor; label.ForeColor = Color.Black;
            }
        }
    }
}
