/*
 * Builds a DevExpress label report on a 60 by 40 mm page with six bordered text labels. The
 * constructor first lays out the designer controls. If a saved layout file exists, it loads that
 * file. It then passes the settings rows to the LoadEtiketDesign extension.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using Torbetix.Data.Extension;
using Torbetix.Model;

namespace Torbetix.EtiketSablon
{
    public class repEtiketElden : DevExpress.XtraReports.UI.XtraReport
    {
        public repEtiketElden(List<EtiketAyarSatir> _etiket, string reportPath)
        {
            InitializeComponent();

            // LoadLayout runs after InitializeComponent, so a saved file overrides the designer
            // layout; if the path is missing, the designer layout stays.
            if (File.Exists(reportPath))
            {
                LoadLayout(reportPath);
            }

            // This runs last so it works on whichever layout ended up loaded.
            this.LoadEtiketDesign(_etiket);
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

        /// <summary>
        /// Units are tenths of a millimetre at 254 dpi, so PageWidth 600 and PageHeight 400 give 60
        /// by 40 mm. The detail break puts each record on its own page with no trailing blank page.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrBes = new DevExpress.XtraReports.UI.XRLabel();
            xrUc = new DevExpress.XtraReports.UI.XRLabel();
            xrIki = new DevExpress.XtraReports.UI.XRLabel();
            xrBirSag = new DevExpress.XtraReports.UI.XRLabel();
            xrBirSol = new DevExpress.XtraReports.UI.XRLabel();
            xrDort = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBes,
            this.xrUc,
            this.xrIki,
            this.xrBirSag,
            this.xrBirSol,
            this.xrDort});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 392F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrBes
            // 
            this.xrBes.BackColor = System.Drawing.Color.Transparent;
            this.xrBes.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrBes.CanGrow = false;
            this.xrBes.Dpi = 254F;
            this.xrBes.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrBes.ForeColor = System.Drawing.Color.Black;
            this.xrBes.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 350F);
            this.xrBes.Name = "xrBes";
            this.xrBes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 5, 5, 254F);
            this.xrBes.SizeF = new System.Drawing.SizeF(570F, 40F);
            this.xrBes.StylePriority.UseBackColor = false;
            this.xrBes.StylePriority.UseBorders = false;
            this.xrBes.StylePriority.UseFont = false;
            this.xrBes.StylePriority.UseForeColor = false;
            this.xrBes.StylePriority.UsePadding = false;
            this.xrBes.StylePriority.UseTextAlignment = false;
            this.xrBes.Text = "xrBes";
            this.xrBes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrUc
            // 
            this.xrUc.BackColor = System.Drawing.Color.Transparent;
            this.xrUc.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrUc.CanGrow = false;
            this.xrUc.Dpi = 254F;
            this.xrUc.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrUc.ForeColor = System.Drawing.Color.Black;
            this.xrUc.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 82F);
            this.xrUc.Name = "xrUc";
            this.xrUc.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 5, 5, 254F);
            this.xrUc.SizeF = new System.Drawing.SizeF(569.9999F, 44F);
            this.xrUc.StylePriority.UseBackColor = false;
            this.xrUc.StylePriority.UseBorders = false;
            this.xrUc.StylePriority.UseFont = false;
            this.xrUc.StylePriority.UseForeColor = false;
            this.xrUc.StylePriority.UsePadding = false;
            this.xrUc.StylePriority.UseTextAlignment = false;
            this.xrUc.Text = "xrUc";
            this.xrUc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrIki
            // 
            this.xrIki.BackColor = System.Drawing.Color.Transparent;
            this.xrIki.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrIki.CanGrow = false;
            this.xrIki.Dpi = 254F;
            this.xrIki.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrIki.ForeColor = System.Drawing.Color.Black;
            this.xrIki.LocationFloat = new DevExpress.Utils.PointFloat(10.00007F, 41.99999F);
            this.xrIki.Name = "xrIki";
            this.xrIki.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 5, 5, 254F);
            this.xrIki.SizeF = new System.Drawing.SizeF(569.9999F, 40F);
            this.xrIki.StylePriority.UseBackColor = false;
            this.xrIki.StylePriority.UseBorders = false;
            this.xrIki.StylePriority.UseFont = false;
            this.xrIki.StylePriority.UseForeColor = false;
            this.xrIki.StylePriority.UsePadding = false;
            this.xrIki.StylePriority.UseTextAlignment = false;
            this.xrIki.Text = "xrIki";
            this.xrIki.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrBirSag
            // 
            this.xrBirSag.BackColor = System.Drawing.Color.Transparent;
            this.xrBirSag.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrBirSag.CanGrow = false;
            this.xrBirSag.Dpi = 254F;
            this.xrBirSag.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrBirSag.ForeColor = System.Drawing.Color.Black;
            this.xrBirSag.LocationFloat = new DevExpress.Utils.PointFloat(401.1017F, 0F);
            this.xrBirSag.Name = "xrBirSag";
            this.xrBirSag.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5, 254F);
            this.xrBirSag.SizeF = new System.Drawing.SizeF(178.8984F, 42F);
            this.xrBirSag.StylePriority.UseBackColor = false;
            this.xrBirSag.StylePriority.UseBorders = false;
            this.xrBirSag.StylePriority.UseFont = false;
            this.xrBirSag.StylePriority.UseForeColor = false;
            this.xrBirSag.StylePriority.UsePadding = false;
            this.xrBirSag.StylePriority.UseTextAlignment = false;
            this.xrBirSag.Text = "xrBirSag";
            this.xrBirSag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrBirSol
            // 
            this.xrBirSol.BackColor = System.Drawing.Color.Transparent;
            this.xrBirSol.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrBirSol.CanGrow = false;
            this.xrBirSol.Dpi = 254F;
            this.xrBirSol.Font = new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrBirSol.ForeColor = System.Drawing.Color.Black;
            this.xrBirSol.LocationFloat = new DevExpress.Utils.PointFloat(10.00007F, 0F);
            this.xrBirSol.Name = "xrBirSol";
            this.xrBirSol.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 5, 5, 254F);
            this.xrBirSol.SizeF = new System.Drawing.SizeF(391.1017F, 42F);
            this.xrBirSol.StylePriority.UseBackColor = false;
            this.xrBirSol.StylePriority.UseBorders = false;
            this.xrBirSol.StylePriority.UseFont = false;
            this.xrBirSol.StylePriority.UseForeColor = false;
            this.xrBirSol.StylePriority.UsePadding = false;
            this.xrBirSol.StylePriority.UseTextAlignment = false;
            this.xrBirSol.Text = "xrBirSol";
            this.xrBirSol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrDort
            // 
            this.xrDort.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDort.CanGrow = false;
            this.xrDort.Dpi = 254F;
            this.xrDort.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrDort.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 126F);
            this.xrDort.Multiline = true;
            this.xrDort.Name = "xrDort";
            this.xrDort.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 5, 5, 254F);
            this.xrDort.SizeF = new System.Drawing.SizeF(570F, 224F);
            this.xrDort.StylePriority.UseBorders = false;
            this.xrDort.StylePriority.UseFont = false;
            this.xrDort.StylePriority.UsePadding = false;
            this.xrDort.Text = "xrDort";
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
            // repEtiketElden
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

        #endregion Designer generated code

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrBirSol;
        private DevExpress.XtraReports.UI.XRLabel xrDort;
        private DevExpress.XtraReports.UI.XRLabel xrBes;
        private DevExpress.XtraReports.UI.XRLabel xrUc;
        private DevExpress.XtraReports.UI.XRLabel xrIki;
        private DevExpress.XtraReports.UI.XRLabel xrBirSag;
        private System.ComponentModel.IContainer components = null;
    }
}
