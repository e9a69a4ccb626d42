/*
 * Builds a small label report with DevExpress XtraReports: a header in the top margin, a tall body
 * label with left and right labels under it in the detail band, and a footer in the bottom margin.
 * The constructor lays out the controls, copies five texts from the Raf0ms argument, then loads
 * the "raf0" template into _etiket and applies one entry to each label. Styling must run after the
 * template load, because it looks up entries in _etiket by section name. Each entry sets a label's
 * font face, size, underline, strikeout and alignment, and chooses white on black or black on
 * transparent.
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

    public class RafEtiket0 : XtraReport
    {
        /// <summary>
        /// Starts empty and is replaced by the list RafEtiketYukle returns, so styling before that
        /// load finds no entries.
        /// </summary>
        public List<etiket_ayar_ms> _etiket = new List<etiket_ayar_ms>();
        /// <summary>
        /// Order matters here: InitializeComponent creates the labels the next lines write to, and
        /// RafEtiketTasirmlariYukle reads the list RafEtiketYukle fills. Styling never touches
        /// Text, so the designer text of xrBaslik is replaced by Satir1 whatever the template says.
        /// </summary>
        public RafEtiket0(Raf0ms Satirlar)
        {
            InitializeComponent();
            _etiket = new List<etiket_ayar_ms>();
            xrBaslik.Text = Satirlar.Satir1;
            xrBody.Text = Satirlar.Satir2;
            xrSol.Text = Satirlar.Satir3_Sol;
            xrSag.Text = Satirlar.Satir3_Sag;
            xrFooter.Text = Satirlar.Satir4;
            RafEtiketYukle();
            RafEtiketTasirmlariYukle();
        }
        /// <summary>
        /// Units are tenths of a millimetre at Dpi 254, so the page is 65.1 by 41.0 mm. With 32
        /// left and right margins the printable width is 651 - 64 = 587. That is xrBody's width and
        /// also where xrSag ends (293.6875 + 293.3125). xrBody spans 0 to 203.9409, and xrSol and
        /// xrSag sit below it with height 58.42, ending at 262.3609, the Detail band's height. The
        /// fonts, colours and alignments set here are defaults that the template styling
        /// overwrites.
        /// </summary>
        private void InitializeComponent()

        {
            Detail = new DetailBand();
            xrSol = new XRLabel();
            xrSag = new XRLabel();
            xrBody = new XRLabel();
            TopMargin = new TopMarginBand();
            xrBaslik = new XRLabel();
            BottomMargin = new BottomMarginBand();
            xrFooter = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrSol, xrSag, xrBody });
            Detail.Dpi = 254F;
            Detail.HeightF = 262.3609F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // xrSol
            // 
            xrSol.Dpi = 254F;
            xrSol.Font = new Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            xrSol.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.9409F);
            xrSol.Name = "xrSol";
            xrSol.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSol.SizeF = new System.Drawing.SizeF(293.3125F, 58.42001F);
            xrSol.StylePriority.UseFont = false;
            // 
            // xrSag
            // 
            xrSag.Dpi = 254F;
            xrSag.Font = new Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            xrSag.LocationFloat = new DevExpress.Utils.PointFloat(293.6875F, 203.9409F);
            xrSag.Name = "xrSag";
            xrSag.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSag.SizeF = new System.Drawing.SizeF(293.3125F, 58.42003F);
            xrSag.StylePriority.UseFont = false;
            // 
            // xrBody
            // 
            xrBody.Dpi = 254F;
            xrBody.Font = new Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            xrBody.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrBody.Name = "xrBody";
            xrBody.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrBody.SizeF = new System.Drawing.SizeF(587F, 203.9409F);
            xrBody.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[] { xrBaslik });
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 50F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrBaslik
            // 
            xrBaslik.BackColor = Color.Black;
            xrBaslik.Dpi = 254F;
            xrBaslik.Font = new Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            xrBaslik.ForeColor = Color.White;
            xrBaslik.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrBaslik.Name = "xrBaslik";
            xrBaslik.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrBaslik.SizeF = new System.Drawing.SizeF(578.8126F, 49.99998F);
            xrBaslik.StylePriority.UseBackColor = false;
            xrBaslik.StylePriority.UseFont = false;
            xrBaslik.StylePriority.UseForeColor = false;
            xrBaslik.StylePriority.UseTextAlignment = false;
            xrBaslik.Text = "xxxxxxxxxxx                        dddddddddddddddd";
            xrBaslik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] { xrFooter });
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrFooter
            // 
            xrFooter.BackColor = Color.Black;
            xrFooter.Dpi = 254F;
            xrFooter.Font = new Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            xrFooter.ForeColor = Color.White;
            xrFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrFooter.Name = "xrFooter";
            xrFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrFooter.SizeF = new System.Drawing.SizeF(580.0001F, 39.41665F);
            xrFooter.StylePriority.UseBackColor = false;
            xrFooter.StylePriority.UseFont = false;
            xrFooter.StylePriority.UseForeColor = false;
            xrFooter.StylePriority.UseTextAlignment = false;
            xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // RafEtiket0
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
        /// <summary>
        /// Overwrites _etiket with the template list for the "raf0" key. It must run before
        /// RafEtiketTasirmlariYukle.
        /// </summary>
        public void RafEtiketYukle()
        {
            _etiket = DefaultEtiketSablon.GetEtiketEskiSablon("raf0");
        }
        /// <summary>
        /// Repeats the same steps for each of the five labels, finding its entry by exact,
        /// case-sensitive section text that includes the Turkish dotless ı. If an entry is missing,
        /// FirstOrDefault returns null and reading font_name throws NullReferenceException, so the
        /// template needs all five sections.
        /// </summary>
        public void RafEtiketTasirmlariYukle()
        {
            var SatirSatir1 = _etiket.Where(p => p.satir_bolum == "1.Satır").FirstOrDefault();
            // A size of zero or less makes the Font constructor throw.
            Font row1Font = new Font(SatirSatir1.font_name, System.Convert.ToInt32(SatirSatir1.font_boyut));
            // Holds the dark-background flag of the current entry and is reset to false before
            // each later section.
            bool koyu = false;
            // This constructor passes font_boyut as is, while the plain font above converts it to
            // an integer. For a fractional size such as 8.5, the plain font would get 8
            // (Convert.ToInt32 rounds half to even), but an underlined or struck-out one keeps
            // 8.5.
            if (SatirSatir1.alti_cizgili == true)
            {
                row1Font = new Font(SatirSatir1.font_name, SatirSatir1.font_boyut, FontStyle.Underline);
            }
            if (SatirSatir1.ustu_cizgili == true)
            {
                // This is checked after underline and keeps its style, so when both flags are
                // set both appear.
                row1Font = new Font(SatirSatir1.font_name, SatirSatir1.font_boyut, row1Font.Style | FontStyle.Strikeout);
            }
            if (SatirSatir1.arkasi_koyu == true)
            {
                koyu = true;
            }
            // Only these three exact strings change the alignment. Any other value leaves xrBaslik
            // at the TopRight set in InitializeComponent.
            if (SatirSatir1.hizalama == "Ortaya Hizala")
            {
                xrBaslik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            }
            if (SatirSatir1.hizalama == "Sağa Hizala")
            {
                xrBaslik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            }
            if (SatirSatir1.hizalama == "Sola Hizala")
            {
                xrBaslik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
            // Both colours are set on either branch, so none of the designer's colours survive for
            // this label.
            if (koyu)
            {
                xrBaslik.BackColor = Color.Black;
                xrBaslik.ForeColor = Color.White;
            }
            else
            {
                xrBaslik.BackColor = Color.Transparent;
                xrBaslik.ForeColor = Color.Black;
            }
            // This also drops the designer's bold, since the styles built above only ever combine
            // Underline and Strikeout.
            xrBaslik.Font = row1Font;

            var SatirSatir2 = _etiket.Where(p => p.satir_bolum == "2.Satır").FirstOrDefault();
            koyu = false;
            Font row2Font = new Font(SatirSatir2.font_name, System.Convert.ToInt32(SatirSatir2.font_boyut));
            if (SatirSatir2.alti_cizgili == true)
            {
                row2Font = new Font(SatirSatir2.font_name, SatirSatir2.font_boyut, FontStyle.Underline);
            }
            if (SatirSatir2.ustu_cizgili == true)
            {
                row2Font = new Font(SatirSatir2.font_name, SatirSatir2.font_boyut, row2Font.Style | FontStyle.Strikeout);
            }
            if (SatirSatir2.arkasi_koyu == true)
            {
                koyu = true;
            }
            // xrBody takes the Top variants, so its text starts at the top of its 203.94-high area
            // instead of the middle. An unmatched value keeps the alignment it already had.
            if (SatirSatir2.hizalama == "Ortaya Hizala")
            {
                xrBody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            }
            if (SatirSatir2.hizalama == "Sağa Hizala")
            {
                xrBody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            }
            if (SatirSatir2.hizalama == "Sola Hizala")
            {
                xrBody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            }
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
            xrBody.Font = row2Font;

            // The left and right halves of the third row come from separate entries, so they can
            // differ in font, colour and alignment.
            var SatirSatir3_Sol = _etiket.Where(p => p.satir_bolum == "3.Satır Sol").FirstOrDefault();
            Font row3SolFont = new Font(SatirSatir3_Sol.font_name, System.Convert.ToInt32(SatirSatir3_Sol.font_boyut));
            koyu = false;
            if (SatirSatir3_Sol.alti_cizgili == true)
            {
                row3SolFont = new Font(SatirSatir3_Sol.font_name, SatirSatir3_Sol.font_boyut, FontStyle.Underline);
            }
            if (SatirSatir3_Sol.ustu_cizgili == true)
            {
                row3SolFont = new Font(SatirSatir3_Sol.font_name, SatirSatir3_Sol.font_boyut, row3SolFont.Style | FontStyle.Strikeout);
            }
            if (SatirSatir3_Sol.arkasi_koyu == true)
            {
                koyu = true;
            }
            if (SatirSatir3_Sol.hizalama == "Ortaya Hizala")
            {
                xrSol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            }
            if (SatirSatir3_Sol.hizalama == "Sağa Hizala")
            {
                xrSol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            }
            if (SatirSatir3_Sol.hizalama == "Sola Hizala")
            {
                xrSol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
            if (koyu)
            {
                xrSol.BackColor = Color.Black;
                xrSol.ForeColor = Color.White;
            }
            else
            {
                xrSol.BackColor = Color.Transparent;
                xrSol.ForeColor = Color.Black;
            }
            xrSol.Font = row3SolFont;
            var SatirSatir3_Sag = _etiket.Where(p => p.satir_bolum == "3.Satır Sağ").FirstOrDefault();
            koyu = false;
            Font row3SagFont = new Font(SatirSatir3_Sag.font_name, System.Convert.ToInt32(SatirSatir3_Sag.font_boyut));
            if (SatirSatir3_Sag.alti_cizgili == true)
            {
                row3SagFont = new Font(SatirSatir3_Sag.font_name, SatirSatir3_Sag.font_boyut, FontStyle.Underline);
            }
            if (SatirSatir3_Sag.ustu_cizgili == true)
            {
                row3SagFont = new Font(SatirSatir3_Sag.font_name, SatirSatir3_Sag.font_boyut, row3SagFont.Style | FontStyle.Strikeout);
            }
            if (SatirSatir3_Sag.arkasi_koyu == true)
            {
                koyu = true;
            }
            if (SatirSatir3_Sag.hizalama == "Ortaya Hizala")
            {
                xrSag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            }
            if (SatirSatir3_Sag.hizalama == "Sağa Hizala")
            {
                xrSag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            }
            if (SatirSatir3_Sag.hizalama == "Sola Hizala")
            {
                xrSag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
            if (koyu)
            {
                xrSag.BackColor = Color.Black;
                xrSag.ForeColor = Color.White;
            }
            else
            {
                xrSag.BackColor = Color.Transparent;
                xrSag.ForeColor = Color.Black;
            }
            xrSag.Font = row3SagFont;
            // The footer follows the same steps; an unmatched alignment leaves the BottomRight set
            // in InitializeComponent.
            var SatirSatir4 = _etiket.Where(p => p.satir_bolum == "4.Satır").FirstOrDefault();
            koyu = false;
            Font row4Font = new Font(SatirSatir4.font_name, System.Convert.ToInt32(SatirSatir4.font_boyut));
            if (SatirSatir4.alti_cizgili == true)
            {
                row4Font = new Font(SatirSatir4.font_name, SatirSatir4.font_boyut, FontStyle.Underline);
            }
            if (SatirSatir4.ustu_cizgili == true)
            {
                row4Font = new Font(SatirSatir4.font_name, SatirSatir4.font_boyut, row4Font.Style | FontStyle.Strikeout);
            }
            if (SatirSatir4.arkasi_koyu == true)
            {
                koyu = true;
            }
            if (SatirSatir4.hizalama == "Ortaya Hizala")
            {
                xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            }
            if (SatirSatir4.hizalama == "Sağa Hizala")
            {
                xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            }
            if (SatirSatir4.hizalama == "Sola Hizala")
            {
                xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
            if (koyu)
            {
                xrFooter.BackColor = Color.Black;
                xrFooter.ForeColor = Color.White;
            }
            else
            {
                xrFooter.BackColor = Color.Transparent;
                xrFooter.ForeColor = Color.Black;
            }
            xrFooter.Font = row4Font;
        }
        /// <summary>
        /// Disposes the container only when disposing is true and it exists, then always calls the
        /// base Dispose.
        /// </summary>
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
        private XRLabel xrBaslik;
        private XRLabel xrFooter;
        private XRLabel xrBody;
        private XRLabel xrSol;
        private XRLabel xrSag;
        /// <summary>
        /// Nothing in this class assigns it, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components = null;

        #endregion



    }
}

#pragma warning restore 1591
