/*
 * Builds a label report of one page per record, sized 600 by 400 tenths of a millimetre (60 by 40
 * mm) with zero margins. Its Detail band is 392 high (56 + 224 + 56 + 56) and holds five bordered
 * labels: a full-width top row, a tall multiline block, a third full-width row, and a bottom row
 * split at x≈300 into left and right halves. The constructor builds these defaults, lets a saved
 * layout file take their place, and then passes the label rows to LoadEtiketDesign. Detail breaks
 * the page after every entry except the last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Torbetix.Model;
using Torbetix.Data.Extension;
using System.IO;

namespace Torbetix.EtiketSablon
{
    /// <summary>
    /// DevExpress XtraReports tasarım yüzeyinde oluşturduğumuz raporları bizlere sunan class
    /// </summary>
    public class rptEtiketRaf1 : XtraReport
    {
        /// <summary>
        /// XtraReports üzerinde oluşturulan raporda bulunan DetailBand bileşeni
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// XtraReports üzerinde oluşturulan raporda bulunan TopMargin bileşeni
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        /// <summary>
        /// XtraReports üzerinde oluşturulan raporda bulunan BottomMargin bileşeni
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
 
        /// <summary>
        /// XtraReports üzerinde oluşturulan raporda bulunan xrBir bileşeni
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrBir;
        /// <summary>
        /// XtraReports üzerinde oluşturulan raporda bulunan xrDortSol bileşeni
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrDortSol;
        /// <summary>
        /// XtraReports üzerinde oluşturulan raporda bulunan xrIki bileşeni
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrIki;
        /// <summary>
        /// XtraReports üzerinde oluşturulan raporda bulunan xrUc bileşeni
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrUc;
        /// <summary>
        /// XtraReports üzerinde oluşturulan raporda bulunan xrDortSag bileşeni
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrDortSag;
        /// <summary>
        /// Part of the designer disposal pattern; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raporun oluşturucusu
        /// </summary>
        public rptEtiketRaf1(List<EtiketAyarSatir> _etiket, string reportPath)
        {
            // The default controls must exist before LoadLayout, which restores a saved design
            // over them.
            InitializeComponent();
            // When no file exists at reportPath, the built-in layout from InitializeComponent
            // stays in use.
            if (File.Exists(reportPath)) // eğer customize bir layout kayıtlı ise
                LoadLayout(reportPath);
            // Runs last so the label settings apply to whichever layout, default or saved, is
            // active.
            this.LoadEtiketDesign(_etiket);
        }

        /// <summary>
        /// Releaseleri temizler
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose (disposing true), not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always reached, so the XtraReport base frees its own resources in both cases.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Uygulamada kullanılacak raporun tasarımı
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrDortSag = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBir = new DevExpress.XtraReports.UI.XRLabel();
            this.xrIki = new DevExpress.XtraReports.UI.XRLabel();
            this.xrUc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDortSol = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDortSag,
            this.xrBir,
            this.xrIki,
            this.xrUc,
            this.xrDortSol});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 392F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrDortSag
            // 
            this.xrDortSag.BackColor = Color.Transparent;
            this.xrDortSag.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDortSag.CanGrow = false;
            this.xrDortSag.Dpi = 254F;
            this.xrDortSag.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrDortSag.ForeColor = Color.Black;
            this.xrDortSag.LocationFloat = new DevExpress.Utils.PointFloat(299.9998F, 336F);
            this.xrDortSag.Name = "xrDortSag";
            this.xrDortSag.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.xrDortSag.SizeF = new System.Drawing.SizeF(290F, 56F);
            this.xrDortSag.StylePriority.UseBackColor = false;
            this.xrDortSag.StylePriority.UseBorders = false;
            this.xrDortSag.StylePriority.UseFont = false;
            this.xrDortSag.StylePriority.UseForeColor = false;
            this.xrDortSag.StylePriority.UsePadding = false;
            this.xrDortSag.StylePriority.UseTextAlignment = false;
            this.xrDortSag.Text = "xrDortSag";
            this.xrDortSag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomJustify;
            // 
            // xrBir
            // 
            this.xrBir.BackColor = Color.Transparent;
            this.xrBir.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrBir.CanGrow = false;
            this.xrBir.Dpi = 254F;
            this.xrBir.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrBir.ForeColor = Color.Black;
            this.xrBir.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrBir.Name = "xrBir";
            this.xrBir.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.xrBir.SizeF = new System.Drawing.SizeF(580F, 56F);
            this.xrBir.StylePriority.UseBackColor = false;
            this.xrBir.StylePriority.UseBorders = false;
            this.xrBir.StylePriority.UseFont = false;
            this.xrBir.StylePriority.UseForeColor = false;
            this.xrBir.StylePriority.UsePadding = false;
            this.xrBir.StylePriority.UseTextAlignment = false;
            this.xrBir.Text = "xrBir";
            this.xrBir.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrIki
            // 
            this.xrIki.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrIki.CanGrow = false;
            this.xrIki.Dpi = 254F;
            this.xrIki.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrIki.LocationFloat = new DevExpress.Utils.PointFloat(10F, 56F);
            this.xrIki.Multiline = true;
            this.xrIki.Name = "xrIki";
            this.xrIki.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.xrIki.SizeF = new System.Drawing.SizeF(580F, 224F);
            this.xrIki.StylePriority.UseBorders = false;
            this.xrIki.StylePriority.UseFont = false;
            this.xrIki.StylePriority.UsePadding = false;
            this.xrIki.Text = "xrIki";
            // 
            // xrUc
            // 
            this.xrUc.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrUc.CanGrow = false;
            this.xrUc.Dpi = 254F;
            this.xrUc.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrUc.LocationFloat = new DevExpress.Utils.PointFloat(10F, 280F);
            this.xrUc.Name = "xrUc";
            this.xrUc.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.xrUc.SizeF = new System.Drawing.SizeF(580F, 56F);
            this.xrUc.StylePriority.UseBorders = false;
            this.xrUc.StylePriority.UseFont = false;
            this.xrUc.StylePriority.UsePadding = false;
            this.xrUc.Text = "xrUc";
            // 
            // xrDortSol
            // 
            this.xrDortSol.BackColor = Color.Transparent;
            this.xrDortSol.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDortSol.CanGrow = false;
            this.xrDortSol.Dpi = 254F;
            this.xrDortSol.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrDortSol.ForeColor = Color.Black;
            this.xrDortSol.LocationFloat = new DevExpress.Utils.PointFloat(10F, 336F);
            this.xrDortSol.Name = "xrDortSol";
            this.xrDortSol.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.xrDortSol.SizeF = new System.Drawing.SizeF(290F, 56F);
            this.xrDortSol.StylePriority.UseBackColor = false;
            this.xrDortSol.StylePriority.UseBorders = false;
            this.xrDortSol.StylePriority.UseFont = false;
            this.xrDortSol.StylePriority.UseForeColor = false;
            this.xrDortSol.StylePriority.UsePadding = false;
            this.xrDortSol.StylePriority.UseTextAlignment = false;
            this.xrDortSol.Text = "xrDortSol";
            this.xrDortSol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomJustify;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // rptEtiketRaf1
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 400;
            this.PageWidth = 600;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 80.645F;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
