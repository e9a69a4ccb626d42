// Stands in for DevExpress XtraReports layout files (XtraReport.LoadLayout/SaveLayout): the stand-in's own
// plain XML of the page, the bands and their controls. A file of another kind (a real .repx) is ignored.
// Sizes in report units (Dpi per inch); [field] in a Text is filled from the data row, and a band with a
// DataMember repeats for each item of that list member, e.g.
//   <Report Dpi="254" PageWidth="2100" PageHeight="2970" Margins="100,100,100,100">
//     <Band Type="ReportHeaderBand" HeightF="100"><Control Name="xrHasta" Location="0,0" Size="1900,80" Text="Hasta: [hasta_ad_soyad]" Font="Arial;10;Bold" /></Band>
//     <Band Type="DetailBand" HeightF="60" DataMember="rapor_ilac_class_list"><Control Location="0,0" Size="1900,60" Text="[urun_adi] x [adet]" /></Band>
//   </Report>
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport
    {
        static string Str(float f) => f.ToString(CultureInfo.InvariantCulture);

        public void SaveLayout(string fileName)
        {
            new XElement("Report",
                new XAttribute("Dpi", Str(Dpi)), new XAttribute("PageWidth", PageWidth), new XAttribute("PageHeight", PageHeight),
                new XAttribute("Margins", $"{Margins.Left},{Margins.Right},{Margins.Top},{Margins.Bottom}"),
                new XAttribute("BackColor", ColorTranslator.ToHtml(BackColor)),
                Bands.Select(b => new XElement("Band",
                    new XAttribute("Type", b.GetType().Name), new XAttribute("Name", b.Name ?? ""), new XAttribute("HeightF", Str(b.HeightF)),
                    new XAttribute("PageBreak", b.PageBreak), new XAttribute("DataMember", b.DataMember ?? ""), new XAttribute("TextAlignment", b.TextAlignment),
                    b.Controls.Select(c => new XElement("Control",
                        new XAttribute("Type", c.GetType().Name), new XAttribute("Name", c.Name ?? ""),
                        new XAttribute("Location", $"{Str(c.LocationFloat.X)},{Str(c.LocationFloat.Y)}"),
                        new XAttribute("Size", $"{Str(c.SizeF.Width)},{Str(c.SizeF.Height)}"),
                        new XAttribute("Text", c.Text ?? ""),
                        new XAttribute("Font", $"{c.Font.OriginalFontName ?? c.Font.Name};{Str(c.Font.SizeInPoints)};{c.Font.Style}"),
                        new XAttribute("TextAlignment", c.TextAlignment), new XAttribute("Borders", c.Borders),
                        new XAttribute("ForeColor", ColorTranslator.ToHtml(c.ForeColor)), new XAttribute("BackColor", ColorTranslator.ToHtml(c.BackColor)),
                        new XAttribute("Padding", $"{c.Padding.Left},{c.Padding.Right},{c.Padding.Top},{c.Padding.Bottom}"),
                        new XAttribute("CanGrow", c.CanGrow), new XAttribute("WordWrap", c.WordWrap), new XAttribute("Multiline", c.Multiline))))))
                .Save(fileName);
        }

        /// <summary>
        /// Replaces the bands and controls with those of the file; a missing file throws. Attributes
        /// left out of a hand-written file keep their defaults.
        /// </summary>
        public void LoadLayout(string fileName)
        {
            XElement x;
            try { x = XElement.Load(fileName); }
            catch (XmlException) { return; }
            if (x.Name != "Report") return;
            Read(x, "Dpi", v => Dpi = Float(v));
            Read(x, "PageWidth", v => PageWidth = (int)Float(v));
            Read(x, "PageHeight", v => PageHeight = (int)Float(v));
            Read(x, "Margins", v => { var m = PaddingInfo.Parse(v); Margins = new Margins(m.Left, m.Right, m.Top, m.Bottom); });
            Read(x, "BackColor", v => BackColor = ColorTranslator.FromHtml(v));
            Bands.Clear();
            foreach (var xb in x.Elements("Band"))
            {
                var band = (Band)Create(xb, "DetailBand");
                Read(xb, "HeightF", v => band.HeightF = Float(v));
                Read(xb, "PageBreak", v => band.PageBreak = (PageBreak)Enum.Parse(typeof(PageBreak), v));
                Read(xb, "DataMember", v => band.DataMember = v);
                foreach (var xc in xb.Elements("Control"))
                {
                    var c = Create(xc, "XRLabel");
                    Read(xc, "Location", v => c.LocationFloat = PointFloat.Parse(v));
                    Read(xc, "Size", v => { var p = PointFloat.Parse(v); c.SizeF = new SizeF(p.X, p.Y); });
                    Read(xc, "Text", v => c.Text = v);
                    Read(xc, "Font", v => { var f = v.Split(';'); c.Font = new Font(f[0], Float(f[1]), (FontStyle)Enum.Parse(typeof(FontStyle), f[2])); });
                    Read(xc, "Borders", v => c.Borders = (BorderSide)Enum.Parse(typeof(BorderSide), v));
                    Read(xc, "ForeColor", v => c.ForeColor = ColorTranslator.FromHtml(v));
                    Read(xc, "BackColor", v => c.BackColor = ColorTranslator.FromHtml(v));
                    Read(xc, "Padding", v => c.Padding = PaddingInfo.Parse(v));
                    Read(xc, "CanGrow", v => c.CanGrow = bool.Parse(v));
                    Read(xc, "WordWrap", v => c.WordWrap = bool.Parse(v));
                    Read(xc, "Multiline", v => c.Multiline = bool.Parse(v));
                    band.Controls.Add(c);
                }
                Bands.Add(band);
            }
        }

        static float Float(string v) => float.Parse(v, CultureInfo.InvariantCulture);
        static void Read(XElement x, string name, Action<string> set) { if (x.Attribute(name) is XAttribute a) set(a.Value); }

        XRControl Create(XElement x, string type)
        {
            var c = (XRControl)Activator.CreateInstance(Type.GetType("DevExpress.XtraReports.UI." + ((string)x.Attribute("Type") ?? type), true));
            c.Dpi = Dpi;
            Read(x, "Name", v => c.Name = v);
            Read(x, "TextAlignment", v => c.TextAlignment = (TextAlignment)Enum.Parse(typeof(TextAlignment), v));
            return c;
        }
    }
}
