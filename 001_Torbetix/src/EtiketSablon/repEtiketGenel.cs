/*
 * Builds a report that prints one label per record: four stacked text rows of 9, 12, 8 and 9 mm on
 * a 60 x 40 mm page with no margins, which a saved layout file and then the label settings rows
 * may override.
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
    /// <summary>
    /// Four full-width rows (xrBir..xrDort) on a 60 x 40 mm label, in tenths of a millimetre. It
    /// serves the Emanet and Majistral labels, and the price labels build on it.
    /// </summary>
    public class repEtiketGenel : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private System.ComponentModel.IContainer components = null;

        public repEtiketGenel(List<EtiketAyarSatir> _etiket, string reportPath)
        {
            InitializeComponent();
            // A saved layout replaces the designed one, and the settings are applied after it
            // either way.
            if (File.Exists(reportPath))
            {
                this.LoadLayout(reportPath);
            }

            this.LoadEtiketDesign(_etiket);
        }

        private void InitializeComponent()
        {
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // Row tops; each row reaches down to the next one's top.
            float[] ustler = { 0F, 90F, 210F, 290F, 380F };
            string[] adlar = { "xrBir", "xrIki", "xrUc", "xrDort" };
            var satirlar = new XRControl[adlar.Length];
            for (int i = 0; i < adlar.Length; i++)
            {
                var xr = new XRLabel();
                xr.CanGrow = false;
                xr.Dpi = 254F;
                xr.Font = new Font("Arial", 10F);
                xr.LocationFloat = new DevExpress.Utils.PointFloat(10F, ustler[i]);
                xr.Multiline = true;
                xr.Name = adlar[i];
                xr.Padding = new PaddingInfo(5, 5, 5, 5, 254F);
                xr.SizeF = new SizeF(580F, ustler[i + 1] - ustler[i]);
                xr.StylePriority.UseFont = false;
                xr.StylePriority.UsePadding = false;
                xr.Text = adlar[i];
                satirlar[i] = xr;
            }
            Detail.Controls.AddRange(satirlar);
            Detail.Dpi = 254F;
            Detail.HeightF = 392F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            Detail.PageBreak = PageBreak.AfterBand;
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, Detail });
            Dpi = 254F;
            Margins = new Margins(0, 0, 0, 0);
            PageHeight = 400;
            PageWidth = 600;
            PaperKind = PaperKind.Custom;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 80.645F;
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
