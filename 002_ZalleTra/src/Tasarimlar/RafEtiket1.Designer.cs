namespace ZalleTra.Tasarimlar
{
    partial class RafEtiket1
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrBody = new DevExpress.XtraReports.UI.XRLabel();
            this.xrFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSol = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSag = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrBaslik = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBody,
            this.xrFooter});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 243.3575F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrBody
            // 
            this.xrBody.Dpi = 254F;
            this.xrBody.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrBody.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrBody.Multiline = true;
            this.xrBody.Name = "xrBody";
            this.xrBody.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrBody.SizeF = new System.Drawing.SizeF(587.0833F, 203.941F);
            this.xrBody.StylePriority.UseFont = false;
            // 
            // xrFooter
            // 
            this.xrFooter.BackColor = System.Drawing.Color.Black;
            this.xrFooter.Dpi = 254F;
            this.xrFooter.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrFooter.ForeColor = System.Drawing.Color.White;
            this.xrFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.941F);
            this.xrFooter.Name = "xrFooter";
            this.xrFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrFooter.SizeF = new System.Drawing.SizeF(587.0834F, 39.41666F);
            this.xrFooter.StylePriority.UseBackColor = false;
            this.xrFooter.StylePriority.UseFont = false;
            this.xrFooter.StylePriority.UseForeColor = false;
            this.xrFooter.StylePriority.UseTextAlignment = false;
            this.xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrSol
            // 
            this.xrSol.Dpi = 254F;
            this.xrSol.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrSol.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSol.Name = "xrSol";
            this.xrSol.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrSol.SizeF = new System.Drawing.SizeF(293.3125F, 58.42001F);
            this.xrSol.StylePriority.UseFont = false;
            // 
            // xrSag
            // 
            this.xrSag.Dpi = 254F;
            this.xrSag.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrSag.LocationFloat = new DevExpress.Utils.PointFloat(293.6875F, 0F);
            this.xrSag.Name = "xrSag";
            this.xrSag.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrSag.SizeF = new System.Drawing.SizeF(293.3125F, 58.42003F);
            this.xrSag.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBaslik});
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.xrBaslik.Text = "xxxxxxxxxx                        dddddddddddddddd";
            this.xrBaslik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSag,
            this.xrSol});
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 58.42003F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // RafEtiket1
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(32, 32, 50, 58);
            this.PageHeight = 410;
            this.PageWidth = 651;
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
        private DevExpress.XtraReports.UI.XRLabel xrBaslik;
        private DevExpress.XtraReports.UI.XRLabel xrFooter;
        private DevExpress.XtraReports.UI.XRLabel xrBody;
        private DevExpress.XtraReports.UI.XRLabel xrSol;
        private DevExpress.XtraReports.UI.XRLabel xrSag;
    }
}
