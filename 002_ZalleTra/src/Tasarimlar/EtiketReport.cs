/*
 * Lays out an old-format drug label and fills it from an EtiketToplam. The constructor builds the
 * controls through InitializeComponent and sets the fixed fields. It then feeds WordArray lines
 * into six empty row slots, each line cleaned by reg and given a font by GetEtiketFont.
 */
#pragma warning disable 1591

namespace ZalleTra.Tasarimlar
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using DevExpress.XtraReports.UI;
    using ZalleTra.Model;

    /// <summary>
    /// Drug label of the old format on the layout of Torbetix's repEtiketEldenEski (61.8 mm x
    /// 41 mm): header and label date on top, product name and expiry date, the word rows in six
    /// slots below, and the footer.
    /// </summary>
    public class EtiketReport : XtraReport
    {
        /// <summary>
        /// The six row slots in top-to-bottom order; the constructor relies on this order when it
        /// looks for the first empty one.
        /// </summary>
        private XRLabel[] xrSatirlar;
        public EtiketReport(EtiketToplam Etiket)
        {
            InitializeComponent();
            xrBaslik.Text = Etiket.Baslik;
            xrFooter.Text = Etiket.AltBaslik;
            xrsatir1.Text = Etiket.UrunAdi;
            xrlblTarih.Text = Etiket.EtiketTarih;
            if (Etiket.IlacBitimTarih != null)
                xrIlacBitTarih.Text = Etiket.IlacBitimTarih;

            // Each line goes into the first slot whose Text is still empty, with the font for its
            // group; lines after the sixth filled slot are not shown.
            foreach (var line in Etiket.WordArray)
            {
                // A word that reg reduces to nothing leaves its slot empty, so the next line lands
                // in the same slot and replaces its font.
                var slot = xrSatirlar.FirstOrDefault(x => x.Text.Length == 0);
                if (slot == null) break;
                slot.Font = GetEtiketFont(line.groupid);
                slot.Text += reg(line.word.ToString());
            }
        }
        /// <summary>
        /// Every character outside the allowed set, Turkish letters included, becomes a space.
        /// </summary>
        public string reg(string input)
        {
            // Kept: ASCII letters, digits, İÜÖŞĞÇıüöşğç and - % , . + & ( ) :; anything else
            // becomes a space before the ends are trimmed, e.g. "A/B 5mg*" gives "A B 5mg".
            return System.Text.RegularExpressions.Regex.Replace(input, @"[^a-zA-Z0-9\-İÜÖŞĞÇıüöşğç%,.\-+&():]", " ", System.Text.RegularExpressions.RegexOptions.Singleline).Trim();
        }
        /// <summary>
        /// Group 1 gives 7-point underlined bold Calibri, group 2 gives 8-point bold, and any other
        /// id gives 7-point bold.
        /// </summary>
        public Font GetEtiketFont(int groupId)
        {
            float fontSize = 7.00f;
            if (groupId == 1) return new Font("Calibri", fontSize, FontStyle.Underline | FontStyle.Bold);
            else if (groupId == 2) return new Font("Calibri", fontSize + 1, FontStyle.Bold);
            else return new Font("Calibri", fontSize, FontStyle.Bold);
        }
        /// <summary>
        /// Text starts empty because the constructor treats a zero-length Text as a free row slot.
        /// </summary>
        private XRLabel Satir(float y, float height, string name)
        {
            return new XRLabel
            {
                Dpi = 254F,
                Font = new Font("Calibri", 6.75F, FontStyle.Bold),
                LocationFloat = new DevExpress.Utils.PointFloat(3F, y),
                Name = name,
                Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F),
                SizeF = new SizeF(592F, height),
                Text = "",
                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft
            };
        }
        /// <summary>
        /// Slot tops 40, 84, 123, 165, 207 and 249 each equal the previous top plus its height, so
        /// the rows touch and end at 291, inside the 302 Detail band; the page is 618 x 410 tenths
        /// of a millimetre.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            xrsatir1 = Satir(0F, 40F, "xrsatir1");
            xrsatir1.SizeF = new SizeF(311F, 40F);
            xrsatir1.Font = new Font("Calibri", 6.5F, FontStyle.Bold);
            xrIlacBitTarih = Satir(0F, 40F, "xrIlacBitTarih");
            xrIlacBitTarih.LocationFloat = new DevExpress.Utils.PointFloat(315F, 0F);
            xrIlacBitTarih.SizeF = new SizeF(277F, 40F);
            xrIlacBitTarih.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            xrIlacBitTarih.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            xrSatirlar = new XRLabel[] { Satir(40F, 44F, "xrSatir2"), Satir(84F, 39F, "xrSatir3"), Satir(123F, 42F, "xrSatir4"),
                                         Satir(165F, 42F, "xrSatir5"), Satir(207F, 42F, "xrSatir6"), Satir(249F, 42F, "xrSatir7") };
            xrBaslik = Satir(0F, 50F, "xrBaslik");
            xrBaslik.SizeF = new SizeF(325F, 50F);
            xrBaslik.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            xrBaslik.BackColor = Color.Black;
            xrBaslik.ForeColor = Color.White;
            xrBaslik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            xrlblTarih = Satir(0F, 50F, "xrlblTarih");
            xrlblTarih.LocationFloat = new DevExpress.Utils.PointFloat(330F, 0F);
            xrlblTarih.SizeF = new SizeF(261F, 50F);
            xrlblTarih.Font = new Font("Calibri", 8.25F, FontStyle.Bold);
            xrlblTarih.BackColor = Color.Black;
            xrlblTarih.ForeColor = Color.White;
            xrlblTarih.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            xrFooter = Satir(0F, 39.4F, "xrFooter");
            xrFooter.SizeF = new SizeF(594F, 39.4F);
            xrFooter.Font = new Font("Calibri", 7F, FontStyle.Bold);
            xrFooter.BackColor = Color.Black;
            xrFooter.ForeColor = Color.White;
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            Detail.Controls.AddRange(new XRControl[] { xrsatir1, xrIlacBitTarih });
            Detail.Controls.AddRange(xrSatirlar);
            Detail.Dpi = 254F;
            Detail.HeightF = 302F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.Controls.AddRange(new XRControl[] { xrBaslik, xrlblTarih });
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 50F;
            TopMargin.Name = "TopMargin";
            BottomMargin.Controls.AddRange(new XRControl[] { xrFooter });
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 40F;
            BottomMargin.Name = "BottomMargin";
            // 
            // EtiketReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            Dpi = 254F;
            Margins = new System.Drawing.Printing.Margins(15, 5, 50, 40);
            PageHeight = 410;
            PageWidth = 618;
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
        private XRLabel xrBaslik;
        private XRLabel xrlblTarih;
        private XRLabel xrsatir1;
        private XRLabel xrIlacBitTarih;
        private XRLabel xrFooter;
        private IContainer components = null;

        #endregion
    }
}

#pragma warning restore 1591
