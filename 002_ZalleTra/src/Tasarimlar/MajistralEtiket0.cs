using ZalleTra.Extension;
using ZalleTra.Model;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;


namespace ZalleTra.Tasarimlar
{
    /// <summary>
    /// Majistral label on a 65.1 mm x 41.0 mm custom page (651 x 410 in tenths of a millimetre).
    /// The title sits in the top margin, the footer in the bottom margin, and xrBody and xrAlt in
    /// the detail band.
    /// </summary>
    public class MajistralEtiket0 : DevExpress.XtraReports.UI.XtraReport
    {
        public List<etiket_ayar_ms> _etiket = new List<etiket_ayar_ms>();

        /// <summary>
        /// Texts are set first, then the "maj0" settings are loaded and applied. Loading must come
        /// before styling, since RafEtiketTasirmlariYukle reads _etiket. Each element of Satir2
        /// becomes one body line, and AppendLine leaves a trailing line break, so ["A", "B"] gives
        /// "A\r\nB\r\n" on Windows; an empty Satir2 gives an empty body.
        /// </summary>
        public MajistralEtiket0(Maj0ms Satirlar)
        {
            InitializeComponent();
            // This list is replaced by MajEtiketYukle before anything reads it.
            _etiket = new List<etiket_ayar_ms>();
            StringBuilder Deger2 = new StringBuilder();
            for (int i = 0; i < Satirlar.Satir2.Count; i++)
            {
                
                    Deger2.AppendLine(Satirlar.Satir2[i]);
                
            }

            xrBaslik.Text = Satirlar.Satir1;
            xrBody.Text = Deger2.ToString();
            xrAlt.Text = Satirlar.Satir3;
            xrFooter.Text = Satirlar.Satir4;
            this.MajEtiketYukle();
            this.RafEtiketTasirmlariYukle();
        }
        public void MajEtiketYukle()
        {   
            this._etiket = DefaultEtiketSablon.GetEtiketEskiSablon("maj0");
        }
        /// <summary>
        /// Each entry from "1.Satır" to "4.Satır" styles one label: 1 the title, 2 the body, 3
        /// xrAlt, 4 the footer. A missing entry gives null from FirstOrDefault, and the next line
        /// then throws; with duplicates the first one wins. A hizalama matching none of the three
        /// texts keeps the designer alignment.
        /// </summary>
        public void RafEtiketTasirmlariYukle()
        {
           
            var satir1 = _etiket.Where(p => p.satir_bolum == "1.Satır").FirstOrDefault();

            // The plain font rounds font_boyut to a whole size (Convert.ToInt32 rounds half to
            // even, so 8.5 gives 8), while the underlined and struck-out fonts below use
            // font_boyut as it is.
            Font fnt = new Font(satir1.font_name, Convert.ToInt32(satir1.font_boyut));
            if (satir1.alti_cizgili)
            {
                // Underline must be checked before strikeout: this line builds the font afresh,
                // while strikeout adds to fnt.Style so both can apply.
                fnt = new Font(satir1.font_name, satir1.font_boyut, FontStyle.Underline);

            }
            if (satir1.ustu_cizgili)
            {
                fnt = new Font(satir1.font_name, satir1.font_boyut, fnt.Style | FontStyle.Strikeout);
            }
            bool tersgoster = false;
            if (satir1.arkasi_koyu)
            {
                tersgoster = true;
            }
            // Title, xrAlt and footer are centred vertically; the multi-line body uses the Top
            // alignments so its first line stays at the top.
            if (satir1.hizalama == "Ortaya Hizala")
            {
                xrBaslik.TextAlignment = TextAlignment.MiddleCenter;
            }
            else if (satir1.hizalama == "Sağa Hizala")
            {
                xrBaslik.TextAlignment = TextAlignment.MiddleRight;
            }
            else if (satir1.hizalama == "Sola Hizala")
            {
                xrBaslik.TextAlignment = TextAlignment.MiddleLeft;
            }
            // A dark background prints white on black; otherwise the label becomes transparent
            // with black text, overriding the designer's black title and footer.
            if (tersgoster)
            {
                this.xrBaslik.BackColor = System.Drawing.Color.Black;
                this.xrBaslik.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                this.xrBaslik.BackColor = System.Drawing.Color.Transparent;
                this.xrBaslik.ForeColor = System.Drawing.Color.Black;
            }


            xrBaslik.Font = fnt;
           
            var satir2 = _etiket.Where(p => p.satir_bolum == "2.Satır").FirstOrDefault();

            // The flag is shared by all four rows, so it is reset for each one.
            tersgoster = false;
            Font fnt1 = new Font(satir2.font_name, Convert.ToInt32(satir2.font_boyut));
            if (satir2.alti_cizgili)
            {
                fnt1 = new Font(satir2.font_name, satir2.font_boyut, FontStyle.Underline);

            }
            if (satir2.ustu_cizgili)
            {
                fnt1 = new Font(satir2.font_name, satir2.font_boyut, fnt1.Style | FontStyle.Strikeout);
            }
            if (satir2.arkasi_koyu)
            {
                tersgoster = true;
            }
            if (satir2.hizalama == "Ortaya Hizala")
            {
                xrBody.TextAlignment = TextAlignment.TopCenter;
            }
            else if (satir2.hizalama == "Sağa Hizala")
            {
                xrBody.TextAlignment = TextAlignment.TopRight;
            }
            else if (satir2.hizalama == "Sola Hizala")
            {
                xrBody.TextAlignment = TextAlignment.TopLeft;
            }
            if (tersgoster)
            {
                this.xrBody.BackColor = System.Drawing.Color.Black;
                this.xrBody.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                this.xrBody.BackColor = System.Drawing.Color.Transparent;
                this.xrBody.ForeColor = System.Drawing.Color.Black;
            }
            this.xrBody.Font = fnt1;

            var satir3 = _etiket.Where(p => p.satir_bolum == "3.Satır").FirstOrDefault();

            Font fnt2 = new Font(satir3.font_name, Convert.ToInt32(satir3.font_boyut));
            tersgoster = false;
            if (satir3.alti_cizgili)
            {
                fnt2 = new Font(satir3.font_name, satir3.font_boyut, FontStyle.Underline);

            }
            if (satir3.ustu_cizgili)
            {
                fnt2 = new Font(satir3.font_name, satir3.font_boyut, fnt2.Style | FontStyle.Strikeout);
            }
            if (satir3.arkasi_koyu)
            {
                tersgoster = true;
            }
            if (satir3.hizalama == "Ortaya Hizala")
            {
                xrAlt.TextAlignment = TextAlignment.MiddleCenter;
            }
            else if (satir3.hizalama == "Sağa Hizala")
            {
                xrAlt.TextAlignment = TextAlignment.MiddleRight;
            }
            else if (satir3.hizalama == "Sola Hizala")
            {
                xrAlt.TextAlignment = TextAlignment.MiddleLeft;
            }
            if (tersgoster)
            {
                this.xrAlt.BackColor = System.Drawing.Color.Black;
                this.xrAlt.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                this.xrAlt.BackColor = System.Drawing.Color.Transparent;
                this.xrAlt.ForeColor = System.Drawing.Color.Black;
            }
            this.xrAlt.Font = fnt2;



            var satir4 = _etiket.Where(p => p.satir_bolum == "4.Satır").FirstOrDefault();

            tersgoster = false;
            Font fnt3 = new Font(satir4.font_name, Convert.ToInt32(satir4.font_boyut));
            if (satir4.alti_cizgili)
            {
                fnt3 = new Font(satir4.font_name, satir4.font_boyut, FontStyle.Underline);

            }
            if (satir4.ustu_cizgili)
            {
                fnt3 = new Font(satir4.font_name, satir4.font_boyut, fnt3.Style | FontStyle.Strikeout);
            }
            if (satir4.arkasi_koyu)
            {
                tersgoster = true;
            }
            if (satir4.hizalama == "Ortaya Hizala")
            {
                xrFooter.TextAlignment = TextAlignment.MiddleCenter;
            }
            else if (satir4.hizalama == "Sağa Hizala")
            {
                xrFooter.TextAlignment = TextAlignment.MiddleRight;
            }
            else if (satir4.hizalama == "Sola Hizala")
            {
                xrFooter.TextAlignment = TextAlignment.MiddleLeft;
            }
            if (tersgoster)
            {
                this.xrFooter.BackColor = System.Drawing.Color.Black;
                this.xrFooter.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                this.xrFooter.BackColor = System.Drawing.Color.Transparent;
                this.xrFooter.ForeColor = System.Drawing.Color.Black;
            }
            this.xrFooter.Font = fnt3;

        }

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.XRLabel xrBaslik;

     #region Dispose
     protected override void Dispose(bool disposing)
     {
         if (disposing && (components != null))
         {
             components.Dispose();
         }
         base.Dispose(disposing);
     }
     #endregion
        private DevExpress.XtraReports.UI.XRLabel xrFooter;
        private DevExpress.XtraReports.UI.XRLabel xrBody;
        private DevExpress.XtraReports.UI.XRLabel xrAlt;

        /// <summary>
        /// Units are tenths of a millimetre (Dpi 254). Printable width is 651 - 32 - 32 = 587, the
        /// width of xrBody and xrAlt; the detail band is 203.94 + 58.42 = 262.36 high, with xrBody
        /// above xrAlt.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrAlt
            // 
            this.xrAlt.Dpi = 254F;
            this.xrAlt.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrAlt.LocationFloat = new DevExpress.Utils.PointFloat(0.0002670288F, 203.9409F);
            this.xrAlt.Name = "xrAlt";
            this.xrAlt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAlt.SizeF = new System.Drawing.SizeF(587F, 58.42001F);
            this.xrAlt.StylePriority.UseFont = false;
            // 
            // xrBody
            // 
            this.xrBody.Dpi = 254F;
            this.xrBody.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrBody.LocationFloat = new DevExpress.Utils.PointFloat(0.0002670288F, 0F);
            this.xrBody.Multiline = true;
            this.xrBody.Name = "xrBody";
            this.xrBody.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrBody.SizeF = new System.Drawing.SizeF(586.9997F, 203.9409F);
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
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.BottomMargin.HeightF = 55F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrFooter
            // 
            this.xrFooter.BackColor = System.Drawing.Color.Black;
            this.xrFooter.Dpi = 254F;
            this.xrFooter.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrFooter.ForeColor = System.Drawing.Color.White;
            this.xrFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrFooter.Name = "xrFooter";
            this.xrFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrFooter.SizeF = new System.Drawing.SizeF(613F, 40F);
            this.xrFooter.StylePriority.UseBackColor = false;
            this.xrFooter.StylePriority.UseFont = false;
            this.xrFooter.StylePriority.UseForeColor = false;
            this.xrFooter.StylePriority.UseTextAlignment = false;
            this.xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // MajistralEtiket0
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
    }
}
