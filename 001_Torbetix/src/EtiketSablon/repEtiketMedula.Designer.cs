using DevExpress.XtraReports.UI;

namespace Torbetix.EtiketSablon
{
    partial class repEtiketMedula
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
            this.xrBes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrUc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrIkiSol = new DevExpress.XtraReports.UI.XRLabel();
            this.xrIkiSag = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBirSag = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBirSol = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDort = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBes,
            this.xrUc,
            this.xrIkiSol,
            this.xrIkiSag,
            this.xrBirSag,
            this.xrBirSol,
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
            this.xrBes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 5, 5, 1F);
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
            this.xrUc.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 5, 5, 1F);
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
            // xrIkiSol
            // 
            this.xrIkiSol.BackColor = System.Drawing.Color.Transparent;
            this.xrIkiSol.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrIkiSol.CanGrow = false;
            this.xrIkiSol.Dpi = 254F;
            this.xrIkiSol.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrIkiSol.ForeColor = System.Drawing.Color.Black;
            this.xrIkiSol.LocationFloat = new DevExpress.Utils.PointFloat(10.00007F, 41.99999F);
            this.xrIkiSol.Name = "xrIkiSol";
            this.xrIkiSol.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 5, 5, 1F);
            this.xrIkiSol.SizeF = new System.Drawing.SizeF(391.1017F, 40F);
            this.xrIkiSol.StylePriority.UseBackColor = false;
            this.xrIkiSol.StylePriority.UseBorders = false;
            this.xrIkiSol.StylePriority.UseFont = false;
            this.xrIkiSol.StylePriority.UseForeColor = false;
            this.xrIkiSol.StylePriority.UsePadding = false;
            this.xrIkiSol.StylePriority.UseTextAlignment = false;
            this.xrIkiSol.Text = "xrIkiSol";
            this.xrIkiSol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrIkiSag
            // 
            this.xrIkiSag.BackColor = System.Drawing.Color.Transparent;
            this.xrIkiSag.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrIkiSag.CanGrow = false;
            this.xrIkiSag.Dpi = 254F;
            this.xrIkiSag.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrIkiSag.ForeColor = System.Drawing.Color.Black;
            this.xrIkiSag.LocationFloat = new DevExpress.Utils.PointFloat(401.1017F, 41.99999F);
            this.xrIkiSag.Name = "xrIkiSag";
            this.xrIkiSag.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5, 1F);
            this.xrIkiSag.SizeF = new System.Drawing.SizeF(178.8984F, 40F);
            this.xrIkiSag.StylePriority.UseBackColor = false;
            this.xrIkiSag.StylePriority.UseBorders = false;
            this.xrIkiSag.StylePriority.UseFont = false;
            this.xrIkiSag.StylePriority.UseForeColor = false;
            this.xrIkiSag.StylePriority.UsePadding = false;
            this.xrIkiSag.StylePriority.UseTextAlignment = false;
            this.xrIkiSag.Text = "xrIkiSag";
            this.xrIkiSag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
            this.xrBirSag.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 5, 5, 1F);
            this.xrBirSag.SizeF = new System.Drawing.SizeF(178.8984F, 42F);
            this.xrBirSag.StylePriority.UseBackColor = false;
            this.xrBirSag.StylePriority.UseBorders = false;
            this.xrBirSag.StylePriority.UseFont = false;
            this.xrBirSag.StylePriority.UseForeColor = false;
            this.xrBirSag.StylePriority.UsePadding = false;
            this.xrBirSag.StylePriority.UseTextAlignment = false;
            this.xrBirSag.Text = "xrBirSag";
            this.xrBirSag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
            this.xrBirSol.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 5, 5, 1F);
            this.xrBirSol.SizeF = new System.Drawing.SizeF(391.1017F, 42F);
            this.xrBirSol.StylePriority.UseBackColor = false;
            this.xrBirSol.StylePriority.UseBorders = false;
            this.xrBirSol.StylePriority.UseFont = false;
            this.xrBirSol.StylePriority.UseForeColor = false;
            this.xrBirSol.StylePriority.UsePadding = false;
            this.xrBirSol.StylePriority.UseTextAlignment = false;
            this.xrBirSol.Text = "xrBirSol";
            this.xrBirSol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.xrDort.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 5, 5, 1F);
            this.xrDort.SizeF = new System.Drawing.SizeF(570F, 224F);
            this.xrDort.StylePriority.UseBorders = false;
            this.xrDort.StylePriority.UseFont = false;
            this.xrDort.StylePriority.UsePadding = false;
            this.xrDort.Text = "xrDort";
            // 
            // repEtiketMedula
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
