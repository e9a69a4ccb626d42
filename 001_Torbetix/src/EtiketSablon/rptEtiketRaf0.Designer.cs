using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using Torbetix.Model;
using Torbetix.Data.Extension;

namespace Torbetix.EtiketSablon
{
    public class rptEtiketRaf0 : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrIki;
        private System.ComponentModel.IContainer components = null;

        public rptEtiketRaf0(List<EtiketAyarSatir> _etiket, string reportPath)
        {
            InitializeComponent();
            if (File.Exists(reportPath))
            {
                this.LoadLayout(reportPath);
            }

            this.LoadEtiketDesign(_etiket);
        }

        private void InitializeComponent()
        {
            Detail = new DetailBand();
            xrIki = new XRLabel();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            Detail.Controls.AddRange(new XRControl[] { xrIki });
            Detail.Dpi = 254F;
            Detail.HeightF = 392F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            Detail.PageBreak = PageBreak.BeforeBand;
            Detail.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrIki
            // 
            xrIki.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrIki.CanGrow = false;
            xrIki.Dpi = 254F;
            xrIki.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            xrIki.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 0F);
            xrIki.Multiline = true;
            xrIki.Name = "xrIki";
            xrIki.Padding = new PaddingInfo(5, 5, 5, 5, 254F);
            xrIki.SizeF = new System.Drawing.SizeF(580F, 378.7708F);
            xrIki.StylePriority.UseBorders = false;
            xrIki.StylePriority.UseFont = false;
            xrIki.StylePriority.UsePadding = false;
            xrIki.Text = "xrIki";
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // rptEtiketRaf0
            // 
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, Detail });
            Dpi = 254F;
            Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            PageHeight = 400;
            PageWidth = 600;
            PaperKind = PaperKind.Custom;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 80.64516F;
            Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
