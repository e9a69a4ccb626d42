namespace Torbetix.EtiketSablon
{
    using System.IO;
    using System.Collections.Generic;
    using Torbetix.Model;
    using System;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using Torbetix.Data.Extension;

    public class repEtiketMedulaHesap : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrBirSol;
        private DevExpress.XtraReports.UI.XRLabel xrDokuz;
        private DevExpress.XtraReports.UI.XRLabel xrUc;
        private DevExpress.XtraReports.UI.XRLabel xrIki;
        private DevExpress.XtraReports.UI.XRLabel xrBirSag;
        private DevExpress.XtraReports.UI.XRLabel xrBes;
        private DevExpress.XtraReports.UI.XRLabel xrDort;
        private DevExpress.XtraReports.UI.XRLabel xrSekiz;
        private DevExpress.XtraReports.UI.XRLabel xrYedi;
        private DevExpress.XtraReports.UI.XRLabel xrAlti;

        public repEtiketMedulaHesap(List<EtiketAyarSatir> _etiket, string reportPath)
        {
            InitializeComponent();
            if (File.Exists(reportPath))
            {
                this.LoadLayout(reportPath);
            }
            this.LoadEtiketDesign(_etiket);
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrDokuz = new DevExpress.XtraReports.UI.XRLabel();
            this.xrUc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrIki = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBirSag = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBirSol = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrDort = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAlti = new DevExpress.XtraReports.UI.XRLabel();
            this.xrYedi = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSekiz = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSekiz,
            this.xrYedi,
            this.xrAlti,
            this.xrBes,
            this.xrDort,
            this.xrDokuz,
            this.xrUc,
            this.xrIki,
            this.xrBirSag,
            this.xrBirSol});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 392F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrDokuz
            // 
            this.xrDokuz.BackColor = System.Drawing.Color.Transparent;
            this.xrDokuz.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDokuz.CanGrow = false;
            this.xrDokuz.Dpi = 254F;
            this.xrDokuz.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrDokuz.ForeColor = System.Drawing.Color.Black;
            this.xrDokuz.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 346F);
            this.xrDokuz.Name = "xrDokuz";
            this.xrDokuz.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 5, 5, 254F);
            this.xrDokuz.SizeF = new System.Drawing.SizeF(570F, 40F);
            this.xrDokuz.StylePriority.UseBackColor = false;
            this.xrDokuz.StylePriority.UseBorders = false;
            this.xrDokuz.StylePriority.UseFont = false;
            this.xrDokuz.StylePriority.UseForeColor = false;
            this.xrDokuz.StylePriority.UsePadding = false;
            this.xrDokuz.StylePriority.UseTextAlignment = false;
            this.xrDokuz.Text = "xrDokuz";
            this.xrDokuz.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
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
            this.xrIki.LocationFloat = new DevExpress.Utils.PointFloat(10.00007F, 41.99998F);
            this.xrIki.Name = "xrIki";
            this.xrIki.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 5, 5, 254F);
            this.xrIki.SizeF = new System.Drawing.SizeF(570.0001F, 39.99999F);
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
            // xrDort
            // 
            this.xrDort.BackColor = System.Drawing.Color.Transparent;
            this.xrDort.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDort.CanGrow = false;
            this.xrDort.Dpi = 254F;
            this.xrDort.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrDort.ForeColor = System.Drawing.Color.Black;
            this.xrDort.LocationFloat = new DevExpress.Utils.PointFloat(10.00029F, 126F);
            this.xrDort.Name = "xrDort";
            this.xrDort.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 5, 5, 254F);
            this.xrDort.SizeF = new System.Drawing.SizeF(569.9999F, 44F);
            this.xrDort.StylePriority.UseBackColor = false;
            this.xrDort.StylePriority.UseBorders = false;
            this.xrDort.StylePriority.UseFont = false;
            this.xrDort.StylePriority.UseForeColor = false;
            this.xrDort.StylePriority.UsePadding = false;
            this.xrDort.StylePriority.UseTextAlignment = false;
            this.xrDort.Text = "xrDort";
            this.xrDort.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrBes
            // 
            this.xrBes.BackColor = System.Drawing.Color.Transparent;
            this.xrBes.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrBes.CanGrow = false;
            this.xrBes.Dpi = 254F;
            this.xrBes.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrBes.ForeColor = System.Drawing.Color.Black;
            this.xrBes.LocationFloat = new DevExpress.Utils.PointFloat(10.00029F, 170F);
            this.xrBes.Name = "xrBes";
            this.xrBes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 5, 5, 254F);
            this.xrBes.SizeF = new System.Drawing.SizeF(569.9999F, 44F);
            this.xrBes.StylePriority.UseBackColor = false;
            this.xrBes.StylePriority.UseBorders = false;
            this.xrBes.StylePriority.UseFont = false;
            this.xrBes.StylePriority.UseForeColor = false;
            this.xrBes.StylePriority.UsePadding = false;
            this.xrBes.StylePriority.UseTextAlignment = false;
            this.xrBes.Text = "xrBes";
            this.xrBes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrAlti
            // 
            this.xrAlti.BackColor = System.Drawing.Color.Transparent;
            this.xrAlti.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrAlti.CanGrow = false;
            this.xrAlti.Dpi = 254F;
            this.xrAlti.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrAlti.ForeColor = System.Drawing.Color.Black;
            this.xrAlti.LocationFloat = new DevExpress.Utils.PointFloat(10.00029F, 214F);
            this.xrAlti.Name = "xrAlti";
            this.xrAlti.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 5, 5, 254F);
            this.xrAlti.SizeF = new System.Drawing.SizeF(569.9999F, 44F);
            this.xrAlti.StylePriority.UseBackColor = false;
            this.xrAlti.StylePriority.UseBorders = false;
            this.xrAlti.StylePriority.UseFont = false;
            this.xrAlti.StylePriority.UseForeColor = false;
            this.xrAlti.StylePriority.UsePadding = false;
            this.xrAlti.StylePriority.UseTextAlignment = false;
            this.xrAlti.Text = "xrAlti";
            this.xrAlti.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrYedi
            // 
            this.xrYedi.BackColor = System.Drawing.Color.Transparent;
            this.xrYedi.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrYedi.CanGrow = false;
            this.xrYedi.Dpi = 254F;
            this.xrYedi.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrYedi.ForeColor = System.Drawing.Color.Black;
            this.xrYedi.LocationFloat = new DevExpress.Utils.PointFloat(10.00029F, 258F);
            this.xrYedi.Name = "xrYedi";
            this.xrYedi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 5, 5, 254F);
            this.xrYedi.SizeF = new System.Drawing.SizeF(569.9999F, 44F);
            this.xrYedi.StylePriority.UseBackColor = false;
            this.xrYedi.StylePriority.UseBorders = false;
            this.xrYedi.StylePriority.UseFont = false;
            this.xrYedi.StylePriority.UseForeColor = false;
            this.xrYedi.StylePriority.UsePadding = false;
            this.xrYedi.StylePriority.UseTextAlignment = false;
            this.xrYedi.Text = "xrYedi";
            this.xrYedi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrSekiz
            // 
            this.xrSekiz.BackColor = System.Drawing.Color.Transparent;
            this.xrSekiz.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrSekiz.CanGrow = false;
            this.xrSekiz.Dpi = 254F;
            this.xrSekiz.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrSekiz.ForeColor = System.Drawing.Color.Black;
            this.xrSekiz.LocationFloat = new DevExpress.Utils.PointFloat(10.00029F, 302F);
            this.xrSekiz.Name = "xrSekiz";
            this.xrSekiz.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 5, 5, 254F);
            this.xrSekiz.SizeF = new System.Drawing.SizeF(569.9999F, 44F);
            this.xrSekiz.StylePriority.UseBackColor = false;
            this.xrSekiz.StylePriority.UseBorders = false;
            this.xrSekiz.StylePriority.UseFont = false;
            this.xrSekiz.StylePriority.UseForeColor = false;
            this.xrSekiz.StylePriority.UsePadding = false;
            this.xrSekiz.StylePriority.UseTextAlignment = false;
            this.xrSekiz.Text = "xrSekiz";
            this.xrSekiz.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // repEtiketMedulaHesap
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

        #endregion
    }
}
