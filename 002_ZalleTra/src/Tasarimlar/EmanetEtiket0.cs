/*
 * A DevExpress report that prints one small label on custom-size paper, with four text areas: a
 * header in the top margin, a multi-line body and a lower line in the detail band, and a footer in
 * the bottom margin. The constructor fills the four labels from a Maj0ms object, then loads a
 * style template and applies each template row's font, underline or strikeout, dark background and
 * alignment to its label. The styling runs after InitializeComponent, so it overrides the
 * designer's fonts, colours and alignments.
 */
namespace ZalleTra.Tasarimlar
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Model;
    using Extension;
    using System.Text;

    #endregion

    public class EmanetEtiket0 : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrBaslik;
        private DevExpress.XtraReports.UI.XRLabel xrFooter;
        private DevExpress.XtraReports.UI.XRLabel xrBody;
        private DevExpress.XtraReports.UI.XRLabel xrAlt;

        /// <summary>
        /// Template rows read by RafEtiketTasirmlariYukle. MajEtiketYukle must fill this list
        /// first, because an empty list leaves every row lookup null.
        /// </summary>
        public List<etiket_ayar_ms> _etiket = new List<etiket_ayar_ms>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent creates the labels, the text is assigned, and
        /// only then is the template loaded and applied.
        /// </summary>
        public EmanetEtiket0(Maj0ms Satirlar):base()        
        {
            InitializeComponent();
            _etiket = new List<etiket_ayar_ms>();
            StringBuilder sb = new StringBuilder();
            // Each Satir2 entry goes through AppendLine, so the body text ends with a newline. For
            // example, ["A", "B"] gives "A", newline, "B", newline, and xrBody is Multiline so
            // each entry shows on its own line. An empty list gives an empty body.
            for (int i = 0; i < Satirlar.Satir2.Count; i++)
            {
                sb.AppendLine(Satirlar.Satir2[i]);
            }
            // This replaces the designer's placeholder header text.
            xrBaslik.Text = Satirlar.Satir1;

            xrBody.Text = sb.ToString();

            xrAlt.Text = Satirlar.Satir3;
            xrFooter.Text = Satirlar.Satir4;
            MajEtiketYukle();
            RafEtiketTasirmlariYukle();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrAlt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBody = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrBaslik = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrFooter = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrAlt,
            this.xrBody});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 262.3609F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrAlt
            // 
            this.xrAlt.Dpi = 254F;
            this.xrAlt.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrAlt.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.9409F);
            this.xrAlt.Name = "xrAlt";
            this.xrAlt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAlt.SizeF = new System.Drawing.SizeF(587F, 58.42F);
            this.xrAlt.StylePriority.UseFont = false;
            // 
            // xrBody
            // 
            this.xrBody.Dpi = 254F;
            this.xrBody.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrBody.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrBody.Multiline = true;
            this.xrBody.Name = "xrBody";
            this.xrBody.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrBody.SizeF = new System.Drawing.SizeF(587F, 203.9409F);
            this.xrBody.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBaslik});
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrBaslik
            // 
            this.xrBaslik.BackColor = System.Drawing.Color.Black;
            this.xrBaslik.Dpi = 254F;
            this.xrBaslik.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrBaslik.ForeColor = System.Drawing.Color.White;
            this.xrBaslik.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrBaslik.Name = "xrBaslik";
            this.xrBaslik.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrBaslik.SizeF = new System.Drawing.SizeF(578.8126F, 49.99998F);
            this.xrBaslik.StylePriority.UseBackColor = false;
            this.xrBaslik.StylePriority.UseFont = false;
            this.xrBaslik.StylePriority.UseForeColor = false;
            this.xrBaslik.StylePriority.UseTextAlignment = false;
            this.xrBaslik.Text = "xxxxxxxxxxx                        dddddddddddddddd";
            this.xrBaslik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFooter});
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 54.86826F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrFooter
            // 
            this.xrFooter.BackColor = System.Drawing.Color.Black;
            this.xrFooter.Dpi = 254F;
            this.xrFooter.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrFooter.ForeColor = System.Drawing.Color.White;
            this.xrFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrFooter.Name = "xrFooter";
            this.xrFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrFooter.SizeF = new System.Drawing.SizeF(580.0001F, 39.41665F);
            this.xrFooter.StylePriority.UseBackColor = false;
            this.xrFooter.StylePriority.UseFont = false;
            this.xrFooter.StylePriority.UseForeColor = false;
            this.xrFooter.StylePriority.UseTextAlignment = false;
            this.xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // EmanetEtiket0
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(32, 32, 50, 55);
            this.PageHeight = 410;
            this.PageWidth = 651;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 80.645F;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Calling this again after construction reloads the list, but the labels keep their old
        /// styling until RafEtiketTasirmlariYukle runs again.
        /// </summary>
        public void MajEtiketYukle()
        {
            _etiket = DefaultEtiketSablon.GetEtiketEskiSablon("em0");
        }

        /// <summary>
        /// Styles the four labels in the same way, matching template rows by satir_bolum "1.Satır"
        /// to "4.Satır". FirstOrDefault means the first matching row wins if there are duplicates.
        /// A missing row yields null, and reading its fields then throws a NullReferenceException.
        /// </summary>
        public void RafEtiketTasirmlariYukle()
        {
            var baslik = _etiket.Where(p => p.satir_bolum == "1.Satır").FirstOrDefault();
            // The plain font passes font_boyut through Convert.ToInt32, but the styled fonts below
            // pass it unchanged. If the size has a fraction, 8.5 prints at 8 plain (the conversion
            // rounds halves to even) but at 8.5 when underlined.
            Font baslikfont = new Font(baslik.font_name, Convert.ToInt32(baslik.font_boyut));
            if (baslik.alti_cizgili == true)
            {
                // This builds a new font whose only style is Underline. The designer's bold style
                // is not carried into any template font.
                baslikfont = new Font(baslik.font_name, baslik.font_boyut, FontStyle.Underline);
            }
            // This check runs after the underline one and keeps its style, so a row marked both
            // underlined and struck through prints with both.
            if (baslik.ustu_cizgili == true)
            {
                baslikfont = new Font(baslik.font_name, baslik.font_boyut, baslikfont.Style | FontStyle.Strikeout);
            }
            bool koyu = false;
            if (baslik.arkasi_koyu == true)
            {
                koyu = true;
            }
            // Alignment names must match exactly. Any other value keeps the designer alignment,
            // which is TopCenter for the header.
            if (baslik.hizalama == "Ortaya Hizala")
            {
                xrBaslik.TextAlignment = TextAlignment.MiddleCenter;
            }
            if (baslik.hizalama == "Sağa Hizala")
            {
                xrBaslik.TextAlignment = TextAlignment.MiddleRight;
            }
            if (baslik.hizalama == "Sola Hizala")
            {
                xrBaslik.TextAlignment = TextAlignment.MiddleLeft;
            }
            // A dark row gives white text on black. Otherwise the background is transparent and
            // the text is black.
            if (koyu == true)
            {
                xrBaslik.BackColor = Color.Black;
                xrBaslik.ForeColor = Color.White;
            }
            else
            {
                xrBaslik.BackColor = Color.Transparent;
                xrBaslik.ForeColor = Color.Black;
            }

            xrBaslik.Font = baslikfont;


            // The body uses Top* alignments, so multi-line text starts at the top of its tall box,
            // while the other three labels use Middle* alignments.
            var body = _etiket.Where(p => p.satir_bolum == "2.Satır").FirstOrDefault();
            // koyu is reset for each row so the previous row's dark setting doesn't carry over.
            koyu = false;
            Font bodyfont = new Font(body.font_name, Convert.ToInt32(body.font_boyut));
            if (body.alti_cizgili == true)
            {
                bodyfont = new Font(body.font_name, body.font_boyut, FontStyle.Underline);
            }
            if (body.ustu_cizgili == true)
            {
                bodyfont = new Font(body.font_name, body.font_boyut, bodyfont.Style | FontStyle.Strikeout);
            }
            if (body.arkasi_koyu == true)
            {
                koyu = true;
            }
            if (body.hizalama == "Ortaya Hizala")
            {
                xrBody.TextAlignment = TextAlignment.TopCenter;
            }
            if (body.hizalama == "Sağa Hizala")
            {
                xrBody.TextAlignment = TextAlignment.TopRight;
            }
            if (body.hizalama == "Sola Hizala")
            {
                xrBody.TextAlignment = TextAlignment.TopLeft;
            }
            if (koyu == true)
            {
                xrBody.BackColor = Color.Black;
                xrBody.ForeColor = Color.White;
            }
            else
            {
                xrBody.BackColor = Color.Transparent;
                xrBody.ForeColor = Color.Black;
            }

            xrBody.Font = bodyfont;


            // Row 3 styles xrAlt, the single line under the body in the detail band.
            var alt = _etiket.Where(p => p.satir_bolum == "3.Satır").FirstOrDefault();
            Font altfont = new Font(alt.font_name, Convert.ToInt32(alt.font_boyut));
            koyu = false;
            if (alt.alti_cizgili == true)
            {
                altfont = new Font(alt.font_name, alt.font_boyut, FontStyle.Underline);
            }
            if (alt.ustu_cizgili == true)
            {
                altfont = new Font(alt.font_name, alt.font_boyut, altfont.Style | FontStyle.Strikeout);
            }
            if (alt.arkasi_koyu == true)
            {
                koyu = true;
            }
            if (alt.hizalama == "Ortaya Hizala")
            {
                xrAlt.TextAlignment = TextAlignment.MiddleCenter;
            }
            if (alt.hizalama == "Sağa Hizala")
            {
                xrAlt.TextAlignment = TextAlignment.MiddleRight;
            }
            if (alt.hizalama == "Sola Hizala")
            {
                xrAlt.TextAlignment = TextAlignment.MiddleLeft;
            }
            if (koyu == true)
            {
                xrAlt.BackColor = Color.Black;
                xrAlt.ForeColor = Color.White;
            }
            else
            {
                xrAlt.BackColor = Color.Transparent;
                xrAlt.ForeColor = Color.Black;
            }

            xrAlt.Font = altfont;

            // Row 4 styles the footer. If hizalama doesn't match, the designer's BottomCenter
            // alignment stays.
            var foter = _etiket.Where(p => p.satir_bolum == "4.Satır").FirstOrDefault();
            koyu = false;
            Font foterfont = new Font(foter.font_name, Convert.ToInt32(foter.font_boyut));
            if (foter.alti_cizgili == true)
            {
                foterfont = new Font(foter.font_name, foter.font_boyut, FontStyle.Underline);
            }
            if (foter.ustu_cizgili == true)
            {
                foterfont = new Font(foter.font_name, foter.font_boyut, foterfont.Style | FontStyle.Strikeout);
            }
            if (foter.arkasi_koyu == true)
            {
                koyu = true;
            }
            if (foter.hizalama == "Ortaya Hizala")
            {
                xrFooter.TextAlignment = TextAlignment.MiddleCenter;
            }
            if (foter.hizalama == "Sağa Hizala")
            {
                xrFooter.TextAlignment = TextAlignment.MiddleRight;
            }
            if (foter.hizalama == "Sola Hizala")
            {
                xrFooter.TextAlignment = TextAlignment.MiddleLeft;
            }
            if (koyu == true)
            {
                xrFooter.BackColor = Color.Black;
                xrFooter.ForeColor = Color.White;
            }
            else
            {
                xrFooter.BackColor = Color.Transparent;
                xrFooter.ForeColor = Color.Black;
            }

            xrFooter.Font = foterfont;
        }
    }
}
