/*
 * Builds a small printable label report: the constructor fills four labels from a Kar0ms object,
 * then loads the "kar0" style template into _etiket and applies one template entry to each label.
 * Each entry is matched by its satir_bolum name and sets that label's font, underline and
 * strikeout, alignment, and either black text on a transparent background or white text on black.
 * The styling step reads _etiket, so it must run after RafEtiketYukle and after
 * InitializeComponent, whose designer fonts and colours it overwrites. Sizes are in tenths of a
 * millimetre, so the 651 by 360 page is 65.1 mm by 36 mm.
 */
using DevExpress.XtraReports.UI;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using ZalleTra.Extension;
using ZalleTra.Model;

namespace ZalleTra.Tasarimlar
{
    public partial class KarEtiket0 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Replaces _etiket with the list the template helper returns for the "kar0" key; nothing
        /// else changes here.
        /// </summary>
        public void RafEtiketYukle()
        {
            this._etiket = DefaultEtiketSablon.GetEtiketEskiSablon("kar0");
        }
        public void RafEtiketTasirmlariYukle()
        {
            // Precondition: _etiket holds an entry named "1.Satır". Otherwise FirstOrDefault
            // yields null and the next line throws NullReferenceException. If the name appears
            // twice, only the first entry counts. The same holds for the other three rows.
            etiket_ayar_ms _1Satir = _etiket.Where(p => p.satir_bolum == "1.Satır").FirstOrDefault();

            // Plain font at the template size. Convert.ToInt32 rounds a fractional size to a whole
            // number, while the styled fonts below use the size as given.
            Font _fnSatir1 = new Font(_1Satir.font_name, Convert.ToInt32(_1Satir.font_boyut));

            // Strike-through keeps an underline set before it. Either way the designer's Bold is
            // dropped.
            if (_1Satir.alti_cizgili == true)
                _fnSatir1 = new Font(_1Satir.font_name, _1Satir.font_boyut, FontStyle.Underline);
            if (_1Satir.ustu_cizgili == true)
                _fnSatir1 = new Font(_1Satir.font_name, _1Satir.font_boyut, _fnSatir1.Style | FontStyle.Strikeout);

            bool _arkaplan_ = false;
            if (_1Satir.arkasi_koyu == true)
                _arkaplan_ = true;

            // The checks are exact string matches, so any other value keeps the designer
            // alignment. Rows 1, 3 and 4 centre their text vertically; row 2 aligns its text to
            // the top.
            if (_1Satir.hizalama == "Ortaya Hizala")
                xrGonderici.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            if (_1Satir.hizalama == "Sağa Hizala")
                xrGonderici.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            if (_1Satir.hizalama == "Sola Hizala")
                xrGonderici.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // Both colours are set in either branch. A light row therefore turns the designer's
            // white text on xrbilgi and xrFooter to black.
            if (_arkaplan_ == true)
            {
                xrGonderici.BackColor = Color.Black;
                xrGonderici.ForeColor = Color.White;
            }
            else
            {
                xrGonderici.BackColor = Color.Transparent;
                xrGonderici.ForeColor = Color.Black;
            }

            xrGonderici.Font = _fnSatir1;


            // The second row styles xrAlici the same way. _arkaplan_ is reset first so the first
            // row's dark flag does not carry over.
            etiket_ayar_ms _2Satir = _etiket.Where(p => p.satir_bolum == "2.Satır").FirstOrDefault();

            _arkaplan_ = false;
            Font _fnSatir2 = new Font(_2Satir.font_name, Convert.ToInt32(_2Satir.font_boyut));

            if (_2Satir.alti_cizgili == true)
                _fnSatir2 = new Font(_2Satir.font_name, _2Satir.font_boyut, FontStyle.Underline);
            if (_2Satir.ustu_cizgili == true)
                _fnSatir2 = new Font(_2Satir.font_name, _2Satir.font_boyut, _fnSatir2.Style | FontStyle.Strikeout);
            if (_2Satir.arkasi_koyu == true)
                _arkaplan_ = true;

            // Unlike the other rows, these are top alignments, so the multi-line text starts at
            // the top of its box.
            if (_2Satir.hizalama == "Ortaya Hizala")
                xrAlici.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            if (_2Satir.hizalama == "Sağa Hizala")
                xrAlici.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            if (_2Satir.hizalama == "Sola Hizala")
                xrAlici.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            if (_arkaplan_ == true)
            {
                xrAlici.BackColor = Color.Black;
                xrAlici.ForeColor = Color.White;
            }
            else
            {
                xrAlici.BackColor = Color.Transparent;
                xrAlici.ForeColor = Color.Black;
            }

            xrAlici.Font = _fnSatir2;


            // The third row styles xrbilgi. Here the dark flag is reset after the font is built,
            // which has the same effect.
            etiket_ayar_ms _3Satir = _etiket.Where(p => p.satir_bolum == "3.Satır").FirstOrDefault();

            Font _fnSatir3 = new Font(_3Satir.font_name, Convert.ToInt32(_3Satir.font_boyut));

            _arkaplan_ = false;
            if (_3Satir.alti_cizgili == true)
                _fnSatir3 = new Font(_3Satir.font_name, _3Satir.font_boyut, FontStyle.Underline);
            if (_3Satir.ustu_cizgili == true)
                _fnSatir3 = new Font(_3Satir.font_name, _3Satir.font_boyut, _fnSatir3.Style | FontStyle.Strikeout);
            if (_3Satir.arkasi_koyu == true)
                _arkaplan_ = true;

            if (_3Satir.hizalama == "Ortaya Hizala")
                xrbilgi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            if (_3Satir.hizalama == "Sağa Hizala")
                xrbilgi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            if (_3Satir.hizalama == "Sola Hizala")
                xrbilgi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            if (_arkaplan_ == true)
            {
                xrbilgi.BackColor = Color.Black;
                xrbilgi.ForeColor = Color.White;
            }
            else
            {
                xrbilgi.BackColor = Color.Transparent;
                xrbilgi.ForeColor = Color.Black;
            }

            xrbilgi.Font = _fnSatir3;


            // The fourth row styles xrFooter, which sits in the bottom-margin band rather than the
            // detail band.
            etiket_ayar_ms _4Satir = _etiket.Where(p => p.satir_bolum == "4.Satır").FirstOrDefault();

            _arkaplan_ = false;
            Font _fnSatir4 = new Font(_4Satir.font_name, Convert.ToInt32(_4Satir.font_boyut));

            if (_4Satir.alti_cizgili == true)
                _fnSatir4 = new Font(_4Satir.font_name, _4Satir.font_boyut, FontStyle.Underline);
            if (_4Satir.ustu_cizgili == true)
                _fnSatir4 = new Font(_4Satir.font_name, _4Satir.font_boyut, _fnSatir4.Style | FontStyle.Strikeout);
            if (_4Satir.arkasi_koyu == true)
                _arkaplan_ = true;

            if (_4Satir.hizalama == "Ortaya Hizala")
                xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            if (_4Satir.hizalama == "Sağa Hizala")
                xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            if (_4Satir.hizalama == "Sola Hizala")
                xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            if (_arkaplan_ == true)
            {
                xrFooter.BackColor = Color.Black;
                xrFooter.ForeColor = Color.White;
            }
            else
            {
                xrFooter.BackColor = Color.Transparent;
                xrFooter.ForeColor = Color.Black;
            }

            xrFooter.Font = _fnSatir4;



        }

        /// <summary>
        /// Template entries for the four rows. RafEtiketYukle fills this list and
        /// RafEtiketTasirmlariYukle reads it.
        /// </summary>
        public List<etiket_ayar_ms> _etiket = new List<etiket_ayar_ms>();
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrFooter;
        private DevExpress.XtraReports.UI.XRLabel xrGonderici;
        private DevExpress.XtraReports.UI.XRLabel xrAlici;
        private DevExpress.XtraReports.UI.XRLabel xrbilgi;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Satirlar supplies the text. Satir1 and Satir2 are lists joined one entry per line;
        /// Satir3 and Satir4 are single strings. A null list throws when its Count is read.
        /// </summary>
        public KarEtiket0(Kar0ms Satirlar)
        {
            InitializeComponent();

            _etiket = new List<etiket_ayar_ms>();

            StringBuilder _Satir1 = new StringBuilder();
            // AppendLine puts a line break after every entry, the last one included. For example,
            // ["A","B"] gives "A", break, "B", break, and an empty list gives an empty label.
            for (int i = 0; i < Satirlar.Satir1.Count; i++)
            {
                _Satir1.AppendLine(Satirlar.Satir1[i]);
            }

            this.xrGonderici.Text = _Satir1.ToString();

            _Satir1 = new StringBuilder();
            for (int i = 0; i < Satirlar.Satir2.Count; i++)
            {
                _Satir1.AppendLine(Satirlar.Satir2[i]);
            }

            this.xrAlici.Text = _Satir1.ToString();
            this.xrbilgi.Text = Satirlar.Satir3;
            this.xrFooter.Text = Satirlar.Satir4;
            // Styling runs last so it overwrites the designer fonts and colours set by
            // InitializeComponent.
            RafEtiketYukle();
            RafEtiketTasirmlariYukle();
        }

        /// <summary>
        /// Standard designer dispose: the component container is released only when disposing is
        /// true, then XtraReport releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        // <summary>
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        // </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrGonderici = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAlici = new DevExpress.XtraReports.UI.XRLabel();
            this.xrbilgi = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrFooter = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrGonderici,
            this.xrAlici,
            this.xrbilgi});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 357.6109F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrGonderici
            // 
            this.xrGonderici.BackColor = System.Drawing.Color.Transparent;
            this.xrGonderici.Dpi = 254F;
            this.xrGonderici.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrGonderici.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrGonderici.Multiline = true;
            this.xrGonderici.Name = "xrGonderici";
            this.xrGonderici.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrGonderici.SizeF = new System.Drawing.SizeF(587F, 151.0242F);
            this.xrGonderici.StylePriority.UseBackColor = false;
            this.xrGonderici.StylePriority.UseFont = false;
            // 
            // xrAlici
            // 
            this.xrAlici.BackColor = System.Drawing.Color.Transparent;
            this.xrAlici.Dpi = 254F;
            this.xrAlici.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrAlici.LocationFloat = new DevExpress.Utils.PointFloat(0F, 151.0242F);
            this.xrAlici.Multiline = true;
            this.xrAlici.Name = "xrAlici";
            this.xrAlici.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAlici.SizeF = new System.Drawing.SizeF(587F, 151.0242F);
            this.xrAlici.StylePriority.UseBackColor = false;
            this.xrAlici.StylePriority.UseFont = false;
            // 
            // xrbilgi
            // 
            this.xrbilgi.BackColor = System.Drawing.Color.Transparent;
            this.xrbilgi.Dpi = 254F;
            this.xrbilgi.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrbilgi.ForeColor = System.Drawing.Color.White;
            this.xrbilgi.LocationFloat = new DevExpress.Utils.PointFloat(6.999878F, 302.0484F);
            this.xrbilgi.Name = "xrbilgi";
            this.xrbilgi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrbilgi.SizeF = new System.Drawing.SizeF(580.0001F, 55.56253F);
            this.xrbilgi.StylePriority.UseBackColor = false;
            this.xrbilgi.StylePriority.UseFont = false;
            this.xrbilgi.StylePriority.UseForeColor = false;
            this.xrbilgi.StylePriority.UseTextAlignment = false;
            this.xrbilgi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFooter});
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 49F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrFooter
            // 
            this.xrFooter.BackColor = System.Drawing.Color.Transparent;
            this.xrFooter.Dpi = 254F;
            this.xrFooter.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrFooter.ForeColor = System.Drawing.Color.White;
            this.xrFooter.LocationFloat = new DevExpress.Utils.PointFloat(6.999878F, 0F);
            this.xrFooter.Name = "xrFooter";
            this.xrFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrFooter.SizeF = new System.Drawing.SizeF(580.0001F, 39.41665F);
            this.xrFooter.StylePriority.UseBackColor = false;
            this.xrFooter.StylePriority.UseFont = false;
            this.xrFooter.StylePriority.UseForeColor = false;
            this.xrFooter.StylePriority.UseTextAlignment = false;
            this.xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // KarEtiket0
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(32, 32, 0, 49);
            this.PageHeight = 360;
            this.PageWidth = 651;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 80.645F;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
