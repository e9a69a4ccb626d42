// Stands in for DevExpress (DevExpress.Utils and DevExpress.LookAndFeel): alignments, appearance
// settings and look-and-feel values of the editors.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum DefaultBoolean { True, False, Default }

    /// <summary>Colours, font and text options of an editor; a set value is applied to the control it belongs to.</summary>
    public class AppearanceObject
    {
        internal Action Changed;
        Color backColor, foreColor;
        Font font;
        public AppearanceObject() { TextOptions = new TextOptions(this); }
        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }

        internal void ApplyTo(Control c)
        {
            if (font != null) c.Font = font;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!backColor.IsEmpty && (backColor.A == 255 || !(c is TextBoxBase))) c.BackColor = backColor;
            if (c is TextBox t) t.TextAlign = TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                : TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment h;
        internal TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get => h; set { h = value; owner.Changed?.Invoke(); } }
        public VertAlignment VAlignment { get; set; }
    }
}

namespace DevExpress.Utils.Serializing
{
    // The programs import this namespace and use nothing from it.
    internal static class NamespaceMarker { }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>Skin settings: kept as plain values, the controls draw in the system style.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
