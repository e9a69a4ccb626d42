/*
 * Prints a list of text lines as one multi-line label, styled from the "raf2" template. The
 * constructor builds the controls, sets the lines and loads the template into _etiket. It then
 * styles the body, and that last step needs the template already loaded.
 */
#pragma warning disable 1591

namespace ZalleTra.Tasarimlar
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using DevExpress.XtraReports.UI;
    using ZalleTra.Extension;
    using ZalleTra.Model;

    /// <summary>
    /// Shelf label 2: one multi-line body on the same 65.1 mm x 41.0 mm page as RafEtiket0/1,
    /// each element of Satir1 printed as one line.
    /// </summary>
    public class RafEtiket2 : XtraReport
    {
        /// <summary>
        /// Starts empty and is replaced by RafEtiketYukle; styling before that finds no "1.Satır"
        /// entry.
        /// </summary>
        public List<etiket_ayar_ms> _etiket = new List<etiket_ayar_ms>();
        public RafEtiket2(Raf2ms Satirlar)
        {
            InitializeComponent();
            xrBody.Lines = Satirlar.Satir1.ToArray();
            RafEtiketYukle();
            RafEtiketTasirmlariYukle();
        }
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            xrBody = new XRLabel();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrBody });
            Detail.Dpi = 254F;
            Detail.HeightF = 310F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrBody
            // 
            xrBody.Dpi = 254F;
            xrBody.Font = new Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            xrBody.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrBody.Multiline = true;
            xrBody.Name = "xrBody";
            xrBody.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrBody.SizeF = new System.Drawing.SizeF(587F, 310F);
            xrBody.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 50F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // RafEtiket2
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            Dpi = 254F;
            Margins = new System.Drawing.Printing.Margins(32, 32, 50, 50);
            PageHeight = 410;
            PageWidth = 651;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 80.645F;
            Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        public void RafEtiketYukle()
        {
            _etiket = DefaultEtiketSablon.GetEtiketEskiSablon("raf2");
        }
        /// <summary>
        /// The single "1.Satır" entry styles the body, with the steps of RafEtiket0.
        /// </summary>
        public void RafEtiketTasirmlariYukle()
        {
            // The template must hold a "1.Satır" entry; without it this is null and the next line
            // throws NullReferenceException.
            var SatirSatir1 = _etiket.Where(p => p.satir_bolum == "1.Satır").FirstOrDefault();
            // The plain style rounds the size with Convert.ToInt32, so a fractional size such as
            // 8.6 becomes 9, while the underline and strikeout branches keep the exact size.
            Font row1Font = new Font(SatirSatir1.font_name, System.Convert.ToInt32(SatirSatir1.font_boyut));
            bool koyu = false;
            // Underline replaces the font outright; strikeout then adds to whatever style is
            // current, so both flags give Underline plus Strikeout.
            if (SatirSatir1.alti_cizgili == true)
            {
                row1Font = new Font(SatirSatir1.font_name, SatirSatir1.font_boyut, FontStyle.Underline);
            }
            if (SatirSatir1.ustu_cizgili == true)
            {
                row1Font = new Font(SatirSatir1.font_name, SatirSatir1.font_boyut, row1Font.Style | FontStyle.Strikeout);
            }
            if (SatirSatir1.arkasi_koyu == true)
            {
                koyu = true;
            }
            // Only these three strings change the alignment; any other value leaves the body on
            // the Detail band's TopLeft.
            if (SatirSatir1.hizalama == "Ortaya Hizala")
            {
                xrBody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            }
            if (SatirSatir1.hizalama == "Sağa Hizala")
            {
                xrBody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            }
            if (SatirSatir1.hizalama == "Sola Hizala")
            {
                xrBody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            }
            // Both colours are set either way, so a dark entry prints white on black and any other
            // prints black text on a transparent back.
            if (koyu)
            {
                xrBody.BackColor = Color.Black;
                xrBody.ForeColor = Color.White;
            }
            else
            {
                xrBody.BackColor = Color.Transparent;
                xrBody.ForeColor = Color.Black;
            }
            xrBody.Font = row1Font;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRLabel xrBody;
        private IContainer components = null;

        #endregion
    }
}

#pragma warning restore 1591
