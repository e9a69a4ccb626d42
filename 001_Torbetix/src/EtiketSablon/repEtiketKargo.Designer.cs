using DevExpress.XtraReports.UI;

namespace Torbetix.EtiketSablon
{
    partial class repEtiketKargo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrBir = new DevExpress.XtraReports.UI.XRLabel();
            this.xrIki = new DevExpress.XtraReports.UI.XRLabel();
            this.xrUc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDort = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBir,
            this.xrIki,
            this.xrUc,
            this.xrDort});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 392F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrBir
            // 
            this.xrBir.BackColor = System.Drawing.Color.Transparent;
            this.xrBir.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrBir.CanGrow = false;
            this.xrBir.Dpi = 254F;
            this.xrBir.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrBir.ForeColor = System.Drawing.Color.White;
            this.xrBir.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrBir.Name = "xrBir";
            this.xrBir.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 1F);
            this.xrBir.SizeF = new System.Drawing.SizeF(580F, 140F);
            this.xrBir.StylePriority.UseBackColor = false;
            this.xrBir.StylePriority.UseBorders = false;
            this.xrBir.StylePriority.UseFont = false;
            this.xrBir.StylePriority.UseForeColor = false;
            this.xrBir.StylePriority.UsePadding = false;
            this.xrBir.StylePriority.UseTextAlignment = false;
            this.xrBir.Text = "Baslik ";
            this.xrBir.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrIki
            // 
            this.xrIki.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrIki.CanGrow = false;
            this.xrIki.Dpi = 254F;
            this.xrIki.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrIki.LocationFloat = new DevExpress.Utils.PointFloat(10F, 140F);
            this.xrIki.Multiline = true;
            this.xrIki.Name = "xrIki";
            this.xrIki.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 1F);
            this.xrIki.SizeF = new System.Drawing.SizeF(580F, 140F);
            this.xrIki.StylePriority.UseBorders = false;
            this.xrIki.StylePriority.UseFont = false;
            this.xrIki.StylePriority.UsePadding = false;
            // 
            // xrUc
            // 
            this.xrUc.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrUc.CanGrow = false;
            this.xrUc.Dpi = 254F;
            this.xrUc.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrUc.LocationFloat = new DevExpress.Utils.PointFloat(10F, 280F);
            this.xrUc.Name = "xrUc";
            this.xrUc.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 1F);
            this.xrUc.SizeF = new System.Drawing.SizeF(580F, 56F);
            this.xrUc.StylePriority.UseBorders = false;
            this.xrUc.StylePriority.UseFont = false;
            this.xrUc.StylePriority.UsePadding = false;
            // 
            // xrDort
            // 
            this.xrDort.BackColor = System.Drawing.Color.Transparent;
            this.xrDort.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDort.CanGrow = false;
            this.xrDort.Dpi = 254F;
            this.xrDort.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrDort.ForeColor = System.Drawing.Color.White;
            this.xrDort.LocationFloat = new DevExpress.Utils.PointFloat(10F, 336F);
            this.xrDort.Name = "xrDort";
            this.xrDort.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 1F);
            this.xrDort.SizeF = new System.Drawing.SizeF(580F, 56F);
            this.xrDort.StylePriority.UseBackColor = false;
            this.xrDort.StylePriority.UseBorders = false;
            this.xrDort.StylePriority.UseFont = false;
            this.xrDort.StylePriority.UseForeColor = false;
            this.xrDort.StylePriority.UsePadding = false;
            this.xrDort.StylePriority.UseTextAlignment = false;
            this.xrDort.Text = "Footer";
            this.xrDort.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // repEtiketKargo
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

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    }
}
