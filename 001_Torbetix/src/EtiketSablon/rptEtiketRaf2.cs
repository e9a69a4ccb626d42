/*
 * Builds a 60 by 40 mm label report with zero margins, like the first shelf label, but with its
 * rows arranged differently. A full-width top row and a tall multiline block come first. The third
 * row at y=280 is split into left (x 10–300) and right (x 300–590) halves, and a full-width
 * bottom-justified row sits at y=336. The constructor builds these defaults, applies a saved
 * layout when one exists, and then applies the label rows.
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
    public class rptEtiketRaf2 : XtraReport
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
        /// XtraReports üzerinde oluşturulan raporda bulunan xrDort bileşeni
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrDort;
        /// <summary>
        /// XtraReports üzerinde oluşturulan raporda bulunan xrIki bileşeni
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrIki;
        /// <summary>
        /// XtraReports üzerinde oluşturulan raporda bulunan xrUcSol bileşeni
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrUcSol;
        /// <summary>
        /// XtraReports üzerinde oluşturulan raporda bulunan xrUcSag bileşeni
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrUcSag;
        /// <summary>
        /// Part of the designer disposal pattern; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raporun oluşturucusu
        /// </summary>
        public rptEtiketRaf2(List<EtiketAyarSatir> _etiket, string reportPath)
        {
            // Creates the default bands and labels that a saved layout may then replace.
            InitializeComponent();
            // A saved layout is loaded only when the file is present; otherwise the defaults below
            // remain.
            if (File.Exists(reportPath))
                LoadLayout(reportPath);
            // Called after any layout load so the label rows act on the final set of controls.
            this.LoadEtiketDesign(_etiket);
        }

        /// <summary>
        /// Releaseleri temizler
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are freed only during explicit disposal, when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case so base report resources are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Uygulamada kullanılacak raporun tasarımı
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrUcSag = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBir = new DevExpress.XtraReports.UI.XRLabel();
            this.xrIki = new DevExpress.XtraReports.UI.XRLabel();
            this.xrUcSol = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDort = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrUcSag,
            this.xrBir,
            this.xrIki,
            this.xrUcSol,
            this.xrDort});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 392F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrUcSag
            // 
            this.xrUcSag.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrUcSag.CanGrow = false;
            this.xrUcSag.Dpi = 254F;
            this.xrUcSag.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrUcSag.LocationFloat = new DevExpress.Utils.PointFloat(299.9998F, 280F);
            this.xrUcSag.Name = "xrUcSag";
            this.xrUcSag.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.xrUcSag.SizeF = new System.Drawing.SizeF(290F, 56F);
            this.xrUcSag.StylePriority.UseBorders = false;
            this.xrUcSag.StylePriority.UseFont = false;
            this.xrUcSag.StylePriority.UsePadding = false;
            this.xrUcSag.Text = "xrUcSag";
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
            // xrUcSol
            // 
            this.xrUcSol.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrUcSol.CanGrow = false;
            this.xrUcSol.Dpi = 254F;
            this.xrUcSol.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrUcSol.LocationFloat = new DevExpress.Utils.PointFloat(10F, 280F);
            this.xrUcSol.Name = "xrUcSol";
            this.xrUcSol.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.xrUcSol.SizeF = new System.Drawing.SizeF(290F, 56F);
            this.xrUcSol.StylePriority.UseBorders = false;
            this.xrUcSol.StylePriority.UseFont = false;
            this.xrUcSol.StylePriority.UsePadding = false;
            this.xrUcSol.Text = "xrUcSol";
            // 
            // xrDort
            // 
            this.xrDort.BackColor = Color.Transparent;
            this.xrDort.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDort.CanGrow = false;
            this.xrDort.Dpi = 254F;
            this.xrDort.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrDort.ForeColor = Color.Black;
            this.xrDort.LocationFloat = new DevExpress.Utils.PointFloat(10F, 336F);
            this.xrDort.Name = "xrDort";
            this.xrDort.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.xrDort.SizeF = new System.Drawing.SizeF(580F, 56F);
            this.xrDort.StylePriority.UseBackColor = false;
            this.xrDort.StylePriority.UseBorders = false;
            this.xrDort.StylePriority.UseFont = false;
            this.xrDort.StylePriority.UseForeColor = false;
            this.xrDort.StylePriority.UsePadding = false;
            this.xrDort.StylePriority.UseTextAlignment = false;
            this.xrDort.Text = "xrDort";
            this.xrDort.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomJustify;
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
            // rptEtiketRaf2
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
