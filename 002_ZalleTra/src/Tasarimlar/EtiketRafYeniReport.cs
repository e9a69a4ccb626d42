/*
 * Fills a fixed four-label price tag from one RafEtiketDto: InitializeComponent must run first,
 * since it creates the labels that the constructor then writes into.
 */
#pragma warning disable 1591

namespace ZalleTra.Tasarimlar
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using Torbetix.Model.Dto;

    /// <summary>
    /// Price shelf label on the rows of Torbetix's price cards: Bir product name, Iki price,
    /// Uc price with tax (ruled below), Dort price date; an imported product (MenseiUlke given)
    /// prints its origin country above the date.
    /// </summary>
    public class EtiketRafYeniReport : XtraReport
    {
        public EtiketRafYeniReport(RafEtiketDto Etiket)
        {
            InitializeComponent();
            xrBir.Text = Etiket.UrunAdi;
            xrIki.Text = Etiket.Fiyat;
            xrUc.Text = Etiket.FiyatKdv;
            // With no origin country the label holds the date on one line; otherwise origin and
            // date sit on two lines, which xrDort's Multiline setting lets it show.
            xrDort.Text = string.IsNullOrEmpty(Etiket.MenseiUlke) ? Etiket.FiyatTarihi : Etiket.MenseiUlke + Environment.NewLine + Etiket.FiyatTarihi;
        }
        /// <summary>
        /// Units are tenths of a millimetre: 651 minus the 32+32 margins gives the 587 label width,
        /// and the heights 100+70+50+90 fill the 310 Detail band, which is 410 minus 50+50.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            xrBir = new XRLabel();
            xrIki = new XRLabel();
            xrUc = new XRLabel();
            xrDort = new XRLabel();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrBir, xrIki, xrUc, xrDort });
            Detail.Dpi = 254F;
            Detail.HeightF = 310F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrBir
            // 
            xrBir.Dpi = 254F;
            xrBir.Font = new Font("Arial", 12F);
            xrBir.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrBir.Multiline = true;
            xrBir.Name = "xrBir";
            xrBir.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrBir.SizeF = new System.Drawing.SizeF(587F, 100F);
            xrBir.StylePriority.UseFont = false;
            xrBir.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrIki
            // 
            xrIki.Dpi = 254F;
            xrIki.Font = new Font("Arial", 12F);
            xrIki.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            xrIki.Name = "xrIki";
            xrIki.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrIki.SizeF = new System.Drawing.SizeF(587F, 70F);
            xrIki.StylePriority.UseFont = false;
            xrIki.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrUc
            // 
            xrUc.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrUc.Dpi = 254F;
            xrUc.Font = new Font("Arial", 8F);
            xrUc.LocationFloat = new DevExpress.Utils.PointFloat(0F, 170F);
            xrUc.Name = "xrUc";
            xrUc.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrUc.SizeF = new System.Drawing.SizeF(587F, 50F);
            xrUc.StylePriority.UseBorders = false;
            xrUc.StylePriority.UseFont = false;
            xrUc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrDort
            // 
            xrDort.Dpi = 254F;
            xrDort.Font = new Font("Arial", 10F);
            xrDort.LocationFloat = new DevExpress.Utils.PointFloat(0F, 220F);
            xrDort.Multiline = true;
            xrDort.Name = "xrDort";
            xrDort.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrDort.SizeF = new System.Drawing.SizeF(587F, 90F);
            xrDort.StylePriority.UseFont = false;
            xrDort.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 50F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // EtiketRafYeniReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            Dpi = 254F;
            Margins = new System.Drawing.Printing.Margins(32, 32, 50, 50);
            PageHeight = 410;
            PageWidth = 651;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 80.645F;
            Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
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

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRLabel xrBir;
        private XRLabel xrIki;
        private XRLabel xrUc;
        private XRLabel xrDort;
        private IContainer components = null;

        #endregion
    }
}

#pragma warning restore 1591
