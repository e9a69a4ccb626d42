// Stands in for DevExpress XtraReports (DevExpress.XtraReports.UI, DevExpress.Utils.PointFloat): reports,
// bands and labels laid out in the report's units (Dpi units per inch, 254 = tenths of a millimetre).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.Utils
{
    [TypeConverter(typeof(PointFloatConverter))]
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0}, {1}", X, Y);
        internal static PointFloat Parse(string s)
        {
            var p = s.Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            return new PointFloat(p[0], p[1]);
        }
    }

    class PointFloatConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext c, Type t) => t == typeof(string) || base.CanConvertFrom(c, t);
        public override object ConvertFrom(ITypeDescriptorContext c, CultureInfo culture, object value) =>
            value is string s ? PointFloat.Parse(s) : base.ConvertFrom(c, culture, value);
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }
    public enum PageBreak { None, BeforeBand, AfterBand, AfterBandExceptLastEntry }
    public enum XRColumnSortOrder { None, Ascending, Descending }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    /// <summary>Style sheets are not modelled: these flags are kept and change nothing.</summary>
    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControlCollection : Collection<XRControl>
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        protected override void InsertItem(int index, XRControl item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    /// <summary>A control in report units. Font and TextAlignment left unset come from the parent band.</summary>
    public class XRControl : Component
    {
        static readonly Font DefaultFont = new Font("Times New Roman", 9.75F);
        Font font;
        TextAlignment? textAlignment;

        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public Font Font { get => font ?? Parent?.Font ?? DefaultFont; set => font = value; }
        public TextAlignment TextAlignment { get => textAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => textAlignment = value; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool AutoWidth { get; set; }
        public float Dpi { get; set; } = 100F;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        [Browsable(false)] public StylePriority StylePriority { get; } = new StylePriority();
        [Browsable(false)] public XRControl Parent { get; internal set; }
        [Browsable(false)] public XRControlCollection Controls { get; }

        /// <summary>A copy with inherited values fixed, placed at (x, y) on a page.</summary>
        internal XRControl Snapshot(float x, float y, string text)
        {
            var c = (XRControl)MemberwiseClone();
            c.font = Font; c.textAlignment = TextAlignment;
            c.LocationFloat = new PointFloat(x, y);
            c.Text = text;
            return c;
        }
    }

    public class XRLabel : XRControl
    {
        [Browsable(false)]
        public string[] Lines
        {
            get => Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            set => Text = string.Join(Environment.NewLine, value);
        }
    }

    public class Band : XRControl
    {
        public float HeightF { get; set; }
        public PageBreak PageBreak { get; set; }
        /// <summary>Name of a list member of the data row; the band repeats once per item of that list.</summary>
        public string DataMember { get; set; } = "";
    }

    public class DetailBand : Band
    {
        /// <summary>Kept only; the reports sort on no field.</summary>
        [Browsable(false)] public List<GroupField> SortFields { get; } = new List<GroupField>();
    }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }

    public class BandCollection : List<Band> { }

    public partial class XtraReport : Component, ISupportInitialize
    {
        static readonly Regex FieldPattern = new Regex(@"\[([^\[\]]+)\]");
        PaperKind paperKind = PaperKind.Letter;
        bool documentCreated;

        public BandCollection Bands { get; } = new BandCollection();
        public float Dpi { get; set; } = 100F;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        /// <summary>A4 sets the page to 210 x 297 mm in the report's units.</summary>
        public PaperKind PaperKind
        {
            get => paperKind;
            set
            {
                paperKind = value;
                // Only A4 changes the page size here, while any other PaperKind keeps the current
                // PageWidth and PageHeight. In DevExpress every standard PaperKind sets both, so
                // Letter gives 850 x 1100 at Dpi 100.
                if (value != PaperKind.A4) return;
                PageWidth = (int)Math.Round(210 / 25.4 * Dpi);
                PageHeight = (int)Math.Round(297 / 25.4 * Dpi);
            }
        }
        /// <summary>Kept only: sizes are read in Dpi units per inch, as the reports' Dpi says.</summary>
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        public Color BackColor { get; set; }
        public object DataSource { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public PageList Pages { get; } = new PageList();
        internal event EventHandler DocumentChanged;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal IEnumerable<XRControl> AllControls() => Bands.SelectMany(b => new XRControl[] { b }.Concat(Descendants(b)));
        static IEnumerable<XRControl> Descendants(XRControl c) => c.Controls.SelectMany(x => new[] { x }.Concat(Descendants(x)));

        public XRControl FindControl(string name, bool ignoreCase) =>
            AllControls().FirstOrDefault(c => string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        /// <summary>
        /// Lays the bands out on pages: margin bands and page headers/footers on every page, the detail
        /// band once per DataSource item (once without a list), a band with a DataMember once per item of
        /// that list, the others once. [field] in a text is filled from the current item.
        /// </summary>
        public void CreateDocument()
        {
            Pages.Clear();
            documentCreated = true;
            var rows = DataSource is IEnumerable e && !(DataSource is string) ? e.Cast<object>().ToList() : new List<object> { DataSource };
            var current = rows.FirstOrDefault();
            Page page = null;
            float y = 0, top = 0, limit = 0;
            bool breakPending = false;

            void NewPage()
            {
                page = new Page(PageWidth, PageHeight, Dpi, BackColor);
                Pages.Add(page);
                limit = PageHeight - Margins.Bottom;
                foreach (var b in Bands.OfType<TopMarginBand>()) Place(page, b, 0, current, current);
                foreach (var b in Bands.OfType<BottomMarginBand>()) Place(page, b, limit, current, current);
                y = Margins.Top;
                foreach (var b in Bands.OfType<PageHeaderBand>()) y += Place(page, b, y, current, current);
                foreach (var b in Bands.OfType<PageFooterBand>()) { limit -= b.HeightF; Place(page, b, limit, current, current); }
                top = y;
                breakPending = false;
            }

            foreach (var band in Bands.Where(b => !(b is TopMarginBand || b is BottomMarginBand || b is PageHeaderBand || b is PageFooterBand)))
            {
                bool perRow = band is DetailBand && string.IsNullOrEmpty(band.DataMember);
                var items = perRow ? rows : !string.IsNullOrEmpty(band.DataMember) ? Member(current, band.DataMember) : new List<object> { current };
                for (int i = 0; i < items.Count; i++)
                {
                    if (perRow) current = items[i];
                    if (page == null || breakPending || (band.PageBreak == PageBreak.BeforeBand && y > top)
                        || (y + Grown(band, items[i], current).Max() > limit && y > top))
                        NewPage();
                    y += Place(page, band, y, items[i], current);
                    breakPending = band.PageBreak == PageBreak.AfterBand || (band.PageBreak == PageBreak.AfterBandExceptLastEntry && i < items.Count - 1);
                }
            }
            DocumentChanged?.Invoke(this, EventArgs.Empty);
        }

        static List<object> Member(object row, string name)
        {
            var value = row == null ? null : TypeDescriptor.GetProperties(row).Find(name, true)?.GetValue(row);
            return value is IEnumerable e && !(value is string) ? e.Cast<object>().ToList() : new List<object>();
        }

        static string Fill(string text, object item, object row) => FieldPattern.Replace(text ?? "", m =>
        {
            foreach (var source in new[] { item, row })
            {
                var prop = source == null ? null : TypeDescriptor.GetProperties(source).Find(m.Groups[1].Value, true);
                if (prop != null) return Convert.ToString(prop.GetValue(source), CultureInfo.CurrentCulture);
            }
            return m.Value;
        });

        /// <summary>Heights of the band's controls after CanGrow (first entry: the band's own height).</summary>
        IEnumerable<float> Grown(Band band, object item, object row)
        {
            yield return band.HeightF;
            foreach (var c in band.Controls)
                yield return c.LocationFloat.Y + Page.GrownHeight(c, Fill(c.Text, item, row), Dpi);
        }

        float Place(Page page, Band band, float y, object item, object row)
        {
            foreach (var c in band.Controls)
            {
                var s = c.Snapshot(Margins.Left + c.LocationFloat.X, y + c.LocationFloat.Y, Fill(c.Text, item, row));
                s.SizeF = new SizeF(c.SizeF.Width, Page.GrownHeight(c, s.Text, Dpi));
                page.Items.Add(s);
            }
            return Grown(band, item, row).Max();
        }

        /// <summary>
        /// Writes every page as a PNG into DX_PRINT_DIR (default printed/ beside the exe), named after
        /// the printer, the job and the page number.
        /// </summary>
        public void Print(string printerName)
        {
            if (!documentCreated) CreateDocument();
            Page.Print(Pages, printerName);
        }

        public void ShowPreview()
        {
            if (!documentCreated) CreateDocument();
            new DevExpress.XtraPrinting.Preview.PreviewForm(this).Show();
        }
    }
}

namespace DevExpress.XtraReports.Extensions
{
    // PrintOperation imports this namespace and uses nothing from it.
    internal static class NamespaceMarker { }
}
