// Stands in for DevExpress (DevExpress.XtraEditors and DevExpress.XtraTab): the editors are the
// WinForms controls underneath, with EditValue, Properties and appearance settings on top.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum PopupFilterMode { Default, StartsWith, Contains }

    /// <summary>
    /// In this stub XtraForm adds nothing to Form, unlike DevExpress, where the form is drawn with
    /// the active skin.
    /// </summary>
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public class TextEdit : TextBox
    {
        object editValue;
        bool settingText;
        RepositoryItemTextEdit properties;

        public TextEdit() { Properties.Owner = this; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTextEdit Properties => properties ?? (properties = CreateProperties());
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        public event EventHandler EditValueChanged;
        public event EventHandler<CustomDisplayTextEventArgs> CustomDisplayText;

        /// <summary>The value edited; the text shows it. Typing makes the text the value.</summary>
        public object EditValue { get => editValue; set => SetEditValue(value, true); }

        internal void SetEditValue(object value, bool showText)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            if (showText)
            {
                var e = new CustomDisplayTextEventArgs(value, GetDisplayText(value));
                CustomDisplayText?.Invoke(this, e);
                settingText = true;
                Text = e.DisplayText;
                settingText = false;
            }
            OnEditValueChanged(EventArgs.Empty);
        }

        protected virtual string GetDisplayText(object value) => Convert.ToString(value);

        /// <summary>The user (or code through Text) changed the text.</summary>
        protected virtual void OnTextEdited() => SetEditValue(Text, false);

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingText) OnTextEdited();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Only the Numeric mask is enforced here, and only key by key: a minus or decimal
        /// separator passes at any place and any number of times, and RegEx, Simple and DateTime
        /// masks let every key in. DevExpress instead checks the text against the mask.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A numeric mask lets only digits (and a sign or separator for other masks) in.
            if (Properties.Mask.MaskType == Mask.MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && (Properties.Mask.EditMask == "d" || (e.KeyChar != '-' && e.KeyChar.ToString() != System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)))
                e.Handled = true;
            base.OnKeyPress(e);
            if (!e.Handled) Properties.RaiseKeyPress(this, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; WordWrap = true; }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();

        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    /// <summary>A text box holding a number, stepped with the Up/Down keys.</summary>
    public class SpinEdit : TextEdit
    {
        public SpinEdit() { Properties.Mask.MaskType = Mask.MaskType.Numeric; EditValue = 0m; }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemSpinEdit();

        public decimal Value
        {
            get => decimal.TryParse(Convert.ToString(EditValue), out var v) ? v : 0m;
            set => EditValue = value;
        }

        /// <summary>
        /// This stub steps the value only with the Up and Down keys and draws no spin buttons,
        /// unlike DevExpress's SpinEdit, which shows up and down buttons beside the text.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                var v = Value + (e.KeyCode == Keys.Up ? Properties.Increment : -Properties.Increment);
                if (Properties.MaxValue > Properties.MinValue) v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
                Value = v;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }

    public class SimpleButton : Button
    {
        BorderStyles buttonStyle;
        ImageLocation imageLocation;

        public SimpleButton() { Appearance.Changed = () => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public BorderStyles ButtonStyle
        {
            get => buttonStyle;
            set { buttonStyle = value; FlatStyle = value == BorderStyles.Default || value == BorderStyles.Style3D ? FlatStyle.Standard : FlatStyle.Flat; }
        }

        /// <summary>
        /// Only TopCenter moves the image, placing it above the text; every other value centres it
        /// under the text, unlike DevExpress, which puts the image at the named location.
        /// </summary>
        public ImageLocation ImageLocation
        {
            get => imageLocation;
            set
            {
                imageLocation = value;
                ImageAlign = value == ImageLocation.TopCenter ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter;
                TextImageRelation = value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
            }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties.Owner = this; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
    }

    /// <summary>A push button that stays down; buttons of one GroupIndex in a parent act as radio buttons.</summary>
    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            base.Appearance = System.Windows.Forms.Appearance.Button;
            Appearance.Changed = () => Appearance.ApplyTo(this);
        }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public int GroupIndex { get; set; } = -1;

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && GroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckButton b && b.GroupIndex == GroupIndex) b.Checked = false;
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>An on/off switch: a check box whose state is IsOn and whose change raises Toggled.</summary>
    public class ToggleSwitch : CheckBox
    {
        public ToggleSwitch() { Properties.Owner = this; Text = Properties.OffText; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemToggleSwitch Properties { get; } = new RepositoryItemToggleSwitch();
        public bool IsOn { get => Checked; set => Checked = value; }
        public object EditValue { get => IsOn; set => IsOn = Convert.ToBoolean(value); }
        public event EventHandler Toggled;
        protected override void OnCreateControl() { base.OnCreateControl(); Text = IsOn ? Properties.OnText : Properties.OffText; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Text = IsOn ? Properties.OnText : Properties.OffText;
            Toggled?.Invoke(this, e);
        }
    }

    public class TrackBarControl : TrackBar
    {
        public TrackBarControl() { Properties.Owner = this; ValueChanged += (s, e) => EditValueChanged?.Invoke(this, e); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();
        public object EditValue { get => Value; set => Value = Convert.ToInt32(value); }
        public event EventHandler EditValueChanged;
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit() { Properties.Owner = this; SizeMode = PictureBoxSizeMode.Zoom; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object EditValue { get => Image; set => Image = value as Image; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; Appearance.Changed = () => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }

    public class GroupControl : GroupBox, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }

    /// <summary>A drop-down list of Properties.Items; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties.Owner = this; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public object EditValue { get => SelectedItem ?? Text; set { SelectedItem = value; if (value == null || SelectedItem == null) Text = Convert.ToString(value); } }
        public event EventHandler EditValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    /// <summary>A drop-down of DataSource rows showing DisplayMember; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : ComboBox
    {
        object editValue;
        public LookUpEdit() { Properties.Owner = this; DropDownStyle = ComboBoxStyle.DropDownList; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => SelectedIndex < 0 ? editValue : string.IsNullOrEmpty(ValueMember) ? SelectedItem : SelectedValue;
            set
            {
                editValue = value;
                if (value == null) SelectedIndex = -1;
                else if (string.IsNullOrEmpty(ValueMember)) SelectedItem = value;
                else SelectedValue = value;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Ellipsis, Combo, Close, Delete, Search, Glyph }
    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
    }

    public class EditorButtonCollection : System.Collections.Generic.List<EditorButton> { }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>The text of a lookup editor at the moment a key is pressed in it.</summary>
    public class KeyPressHelper
    {
        public KeyPressHelper(string text, char key) { Text = text; Key = key; }
        public string Text { get; }
        public char Key { get; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx, Simple, DateTime }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The Properties of an editor: settings applied to the control that owns them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        Control owner;
        public RepositoryItem() { Appearance.Changed = () => { if (owner != null) Appearance.ApplyTo(owner); }; }
        internal Control Owner { get => owner; set { owner = value; Appearance.ApplyTo(value); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoHeight { get => owner == null || owner.AutoSize; set { if (owner != null) owner.AutoSize = value; } }
        /// <summary>
        /// Stored but never applied to the owner in this stub, whereas DevExpress draws the editor
        /// border it names.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public event EventHandler EditValueChanged;
        public event KeyPressEventHandler KeyPress;
        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        /// <summary>
        /// Kept but never drawn here; DevExpress shows this prompt in an empty editor.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get => ((TextBox)Owner).ScrollBars; set => ((TextBox)Owner).ScrollBars = value; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        /// <summary>
        /// Stored but never read in this stub; in DevExpress, false limits the editor to whole
        /// numbers.
        /// </summary>
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get => Owner.Text; set => Owner.Text = value; }
        /// <summary>
        /// Glyph alignments are stored and ignored here, while DevExpress places the check glyph by
        /// them.
        /// </summary>
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVAlignment { get; set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        TrackBar Bar => (TrackBar)Owner;
        public int Minimum { get => Bar.Minimum; set => Bar.Minimum = value; }
        public int Maximum { get => Bar.Maximum; set => Bar.Maximum = value; }
        public int TickFrequency { get => Bar.TickFrequency; set => Bar.TickFrequency = value; }
        public int SmallChange { get => Bar.SmallChange; set => Bar.SmallChange = value; }
        public int LargeChange { get => Bar.LargeChange; set => Bar.LargeChange = value; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public ComboBox.ObjectCollection Items => ((ComboBox)Owner).Items;
        public TextEditStyles TextEditStyle
        {
            get => ((ComboBox)Owner).DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard;
            set => ((ComboBox)Owner).DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        ComboBox Box => (ComboBox)Owner;
        public object DataSource { get => Box.DataSource; set => Box.DataSource = value; }
        public string DisplayMember { get => Box.DisplayMember; set => Box.DisplayMember = value; }
        public string ValueMember { get => Box.ValueMember; set => Box.ValueMember = value; }
        /// <summary>
        /// Not shown in this stub; DevExpress's LookUpEdit displays NullText when EditValue is
        /// null.
        /// </summary>
        public string NullText { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Popup { internal static class NamespaceMarker { } }

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
    }

    public class XtraTabPage : TabPage { }
}
