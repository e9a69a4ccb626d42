namespace Torbetix.EtiketSablon
{
    partial class repEtiketEldenEski
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrBaslik;
        private DevExpress.XtraReports.UI.XRLabel xrSatir7;
        private DevExpress.XtraReports.UI.XRLabel xrSatir6;  
        private DevExpress.XtraReports.UI.XRLabel xrSatir5;
        private DevExpress.XtraReports.UI.XRLabel xrSatir4;
        private DevExpress.XtraReports.UI.XRLabel xrSatir3;
  
        private DevExpress.XtraReports.UI.XRLabel xrSatir2;
        private DevExpress.XtraReports.UI.XRLabel xrsatir1;
        private DevExpress.XtraReports.UI.XRLabel xrFooter;
        private DevExpress.XtraReports.UI.XRLabel xrlblTarih;
        private DevExpress.XtraReports.UI.XRLabel xrIlacBitTarih;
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
            this.xrIlacBitTarih = new DevExpress.XtraReports.UI.XRLabel();
            this.xrsatir1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSatir7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSatir6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSatir5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSatir4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSatir3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSatir2 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrlblTarih = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBaslik = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrFooter = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrIlacBitTarih,
            this.xrsatir1,
            this.xrSatir7,
            this.xrSatir6,
            this.xrSatir5,
            this.xrSatir4,
            this.xrSatir3,
            this.xrSatir2});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 302.3722F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrIlacBitTarih
            // 
            this.xrIlacBitTarih.BackColor = System.Drawing.Color.Transparent;
            this.xrIlacBitTarih.Dpi = 254F;
            this.xrIlacBitTarih.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrIlacBitTarih.ForeColor = System.Drawing.Color.Black;
            this.xrIlacBitTarih.LocationFloat = new DevExpress.Utils.PointFloat(314.7856F, 0F);
            this.xrIlacBitTarih.Name = "xrIlacBitTarih";
            this.xrIlacBitTarih.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 24, 0, 0, 254F);
            this.xrIlacBitTarih.SizeF = new System.Drawing.SizeF(277F, 39.99998F);
            this.xrIlacBitTarih.StylePriority.UseBackColor = false;
            this.xrIlacBitTarih.StylePriority.UseFont = false;
            this.xrIlacBitTarih.StylePriority.UseForeColor = false;
            this.xrIlacBitTarih.StylePriority.UsePadding = false;
            this.xrIlacBitTarih.StylePriority.UseTextAlignment = false;
            this.xrIlacBitTarih.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrsatir1
            // 
            this.xrsatir1.AutoWidth = true;
            this.xrsatir1.Dpi = 254F;
            this.xrsatir1.Font = new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrsatir1.LocationFloat = new DevExpress.Utils.PointFloat(3.187496F, 0F);
            this.xrsatir1.Name = "xrsatir1";
            this.xrsatir1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrsatir1.SizeF = new System.Drawing.SizeF(311.5981F, 40F);
            this.xrsatir1.StylePriority.UseFont = false;
            this.xrsatir1.StylePriority.UseTextAlignment = false;
            this.xrsatir1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSatir7
            // 
            this.xrSatir7.Dpi = 254F;
            this.xrSatir7.Font = new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrSatir7.LocationFloat = new DevExpress.Utils.PointFloat(3.187496F, 248.9999F);
            this.xrSatir7.Name = "xrSatir7";
            this.xrSatir7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrSatir7.SizeF = new System.Drawing.SizeF(592F, 42F);
            this.xrSatir7.StylePriority.UseFont = false;
            this.xrSatir7.StylePriority.UseTextAlignment = false;
            this.xrSatir7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSatir6
            // 
            this.xrSatir6.Dpi = 254F;
            this.xrSatir6.Font = new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrSatir6.LocationFloat = new DevExpress.Utils.PointFloat(3.187496F, 206.9999F);
            this.xrSatir6.Name = "xrSatir6";
            this.xrSatir6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrSatir6.SizeF = new System.Drawing.SizeF(592F, 42.00002F);
            this.xrSatir6.StylePriority.UseFont = false;
            this.xrSatir6.StylePriority.UseTextAlignment = false;
            this.xrSatir6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSatir5
            // 
            this.xrSatir5.Dpi = 254F;
            this.xrSatir5.Font = new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrSatir5.LocationFloat = new DevExpress.Utils.PointFloat(3.187496F, 164.9999F);
            this.xrSatir5.Name = "xrSatir5";
            this.xrSatir5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrSatir5.SizeF = new System.Drawing.SizeF(592F, 42F);
            this.xrSatir5.StylePriority.UseFont = false;
            this.xrSatir5.StylePriority.UseTextAlignment = false;
            this.xrSatir5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSatir4
            // 
            this.xrSatir4.Dpi = 254F;
            this.xrSatir4.Font = new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrSatir4.LocationFloat = new DevExpress.Utils.PointFloat(3.187496F, 122.9999F);
            this.xrSatir4.Name = "xrSatir4";
            this.xrSatir4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrSatir4.SizeF = new System.Drawing.SizeF(592F, 42F);
            this.xrSatir4.StylePriority.UseFont = false;
            this.xrSatir4.StylePriority.UseTextAlignment = false;
            this.xrSatir4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSatir3
            // 
            this.xrSatir3.Dpi = 254F;
            this.xrSatir3.Font = new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrSatir3.LocationFloat = new DevExpress.Utils.PointFloat(3.000031F, 83.99998F);
            this.xrSatir3.Name = "xrSatir3";
            this.xrSatir3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrSatir3.SizeF = new System.Drawing.SizeF(592F, 39F);
            this.xrSatir3.StylePriority.UseFont = false;
            this.xrSatir3.StylePriority.UseTextAlignment = false;
            this.xrSatir3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrSatir2
            // 
            this.xrSatir2.Dpi = 254F;
            this.xrSatir2.Font = new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrSatir2.LocationFloat = new DevExpress.Utils.PointFloat(3.187496F, 39.99998F);
            this.xrSatir2.Name = "xrSatir2";
            this.xrSatir2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrSatir2.SizeF = new System.Drawing.SizeF(592F, 44F);
            this.xrSatir2.StylePriority.UseFont = false;
            this.xrSatir2.StylePriority.UseTextAlignment = false;
            this.xrSatir2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblTarih,
            this.xrBaslik});
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 50.00002F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblTarih
            // 
            this.xrlblTarih.BackColor = System.Drawing.Color.Black;
            this.xrlblTarih.Dpi = 254F;
            this.xrlblTarih.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrlblTarih.ForeColor = System.Drawing.Color.White;
            this.xrlblTarih.LocationFloat = new DevExpress.Utils.PointFloat(329.9999F, 3.670201E-05F);
            this.xrlblTarih.Name = "xrlblTarih";
            this.xrlblTarih.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 25, 0, 0, 254F);
            this.xrlblTarih.SizeF = new System.Drawing.SizeF(261F, 49.99998F);
            this.xrlblTarih.StylePriority.UseBackColor = false;
            this.xrlblTarih.StylePriority.UseFont = false;
            this.xrlblTarih.StylePriority.UseForeColor = false;
            this.xrlblTarih.StylePriority.UsePadding = false;
            this.xrlblTarih.StylePriority.UseTextAlignment = false;
            this.xrlblTarih.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrBaslik
            // 
            this.xrBaslik.BackColor = System.Drawing.Color.Black;
            this.xrBaslik.Dpi = 254F;
            this.xrBaslik.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrBaslik.ForeColor = System.Drawing.Color.White;
            this.xrBaslik.LocationFloat = new DevExpress.Utils.PointFloat(5.187345F, 0F);
            this.xrBaslik.Name = "xrBaslik";
            this.xrBaslik.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.xrBaslik.SizeF = new System.Drawing.SizeF(324.8126F, 49.99998F);
            this.xrBaslik.StylePriority.UseBackColor = false;
            this.xrBaslik.StylePriority.UseFont = false;
            this.xrBaslik.StylePriority.UseForeColor = false;
            this.xrBaslik.StylePriority.UsePadding = false;
            this.xrBaslik.StylePriority.UseTextAlignment = false;
            this.xrBaslik.Text = "xxxxxxxxxxx                        dddddddddddddddd";
            this.xrBaslik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFooter});
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrFooter
            // 
            this.xrFooter.BackColor = System.Drawing.Color.Black;
            this.xrFooter.Dpi = 254F;
            this.xrFooter.Font = new System.Drawing.Font("Calibri", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.xrFooter.ForeColor = System.Drawing.Color.White;
            this.xrFooter.LocationFloat = new DevExpress.Utils.PointFloat(2.1875F, 0F);
            this.xrFooter.Name = "xrFooter";
            this.xrFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrFooter.SizeF = new System.Drawing.SizeF(594F, 39.41665F);
            this.xrFooter.StylePriority.UseBackColor = false;
            this.xrFooter.StylePriority.UseFont = false;
            this.xrFooter.StylePriority.UseForeColor = false;
            this.xrFooter.StylePriority.UseTextAlignment = false;
            this.xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // repEtiketEldenEski
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(15, 5, 50, 40);
            this.PageHeight = 410;
            this.PageWidth = 618;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 80.645F;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
