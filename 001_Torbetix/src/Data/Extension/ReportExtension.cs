/*
 * Applies saved label row settings to an XtraReport. Each row is matched to an XRLabel by name,
 * given its default text, then styled with font, alignment, borders and colours. The report
 * background is set to white first, and that same colour is passed down, so dark rows show white
 * text on black.
 */
using System.Collections.Generic;
using System.Drawing;
using Torbetix.Model;
using Torbetix.Model.Enum;
using DevExpress.XtraReports.UI;

namespace Torbetix.Data.Extension
{
    public static class ReportExtension
    {
        /// <summary>
        /// Label names are "xr" followed by the row name's ToStr result, and the search includes
        /// nested controls. Rows with no matching control, or whose control is not an XRLabel, are
        /// skipped without error.
        /// </summary>
        public static void LoadEtiketDesign(this XtraReport root, List<EtiketAyarSatir> _etiket)
        {
            var bgColor = Color.White;
            root.BackColor = bgColor;
            foreach (var row in _etiket)
            {
                var controlName = "xr" + row.rowName.ToStr();
                var label = root.FindControl(controlName, true) as XRLabel;
                if (label != null)
                {
                    label.Text = row.defaultText;
                    fontUygula(row, label, bgColor);
                }
            }
        }
        /// <summary>
        /// Returns without changes when either argument is null. Of the nine alignment branches, a
        /// combination outside them leaves the label's existing TextAlignment unchanged.
        /// </summary>
        public static void fontUygula(EtiketAyarSatir etiket, XRLabel label, Color bgColor)
        {
            if (etiket == null || label == null) return;
            // Font
            FontStyle fs = FontStyle.Regular;
            if (etiket.fontUnderline == true) fs |= FontStyle.Underline;
            if (etiket.fontStrikeout == true) fs |= FontStyle.Strikeout;
            if (etiket.fontBold == true) fs |= FontStyle.Bold;
            if (etiket.fontItalic == true) fs |= FontStyle.Italic;
            // A new Font is built on each call from the stored name and size, carrying the
            // combined style flags.
            Font fnt = new Font(etiket.fontName, etiket.fontSize, fs);
            label.Font = fnt;

            // Alignment
            if (etiket.txtValign == ValignType.Top && etiket.txtAlign == AlignType.Left) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft; //1
            else if (etiket.txtValign == ValignType.Center && etiket.txtAlign == AlignType.Left) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft; //16 
            else if (etiket.txtValign == ValignType.Bottom && etiket.txtAlign == AlignType.Left) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft; //256

            else if (etiket.txtValign == ValignType.Top && etiket.txtAlign == AlignType.Middle) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter; //2
            else if (etiket.txtValign == ValignType.Center && etiket.txtAlign == AlignType.Middle) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter; //32 
            else if (etiket.txtValign == ValignType.Bottom && etiket.txtAlign == AlignType.Middle) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter; //512

            else if (etiket.txtValign == ValignType.Top && etiket.txtAlign == AlignType.Right) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight; //4
            else if (etiket.txtValign == ValignType.Center && etiket.txtAlign == AlignType.Right) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight; //64 
            else if (etiket.txtValign == ValignType.Bottom && etiket.txtAlign == AlignType.Right) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight; //1024


            // Borders
            DevExpress.XtraPrinting.BorderSide borderSide = DevExpress.XtraPrinting.BorderSide.None;
            // Border sides accumulate from None, so a row with left and bottom set gets Left |
            // Bottom, and a row with no flags set leaves the label borderless.
            if (etiket.txtBorderLeft == true) borderSide |= DevExpress.XtraPrinting.BorderSide.Left;
            if (etiket.txtBorderTop == true) borderSide |= DevExpress.XtraPrinting.BorderSide.Top;
            if (etiket.txtBorderBottom == true) borderSide |= DevExpress.XtraPrinting.BorderSide.Bottom;
            if (etiket.txtBorderRight == true) borderSide |= DevExpress.XtraPrinting.BorderSide.Right;
            label.Borders = borderSide;

            // BackgroundColor, ForeColor
            if (etiket.txtBgDark == true)
            {
                // Dark rows swap colours: a black fill with text in the passed background colour,
                // which LoadEtiketDesign passes as white.
                label.BackColor = Color.Black;
                label.ForeColor = bgColor;
            }
            else
            {
                label.BackColor = bgColor;
                label.ForeColor = Color.Black;
            }
        }
    }
}
