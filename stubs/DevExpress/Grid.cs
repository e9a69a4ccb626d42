// Stands in for DevExpress (DevExpress.XtraGrid views and the GridLookUpEdit editor): the drop-down
// grid is a DataGridView laid over the form under the editor.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text box with a drop-down grid of Properties.DataSource rows. Picking a row (click, or
    /// Up/Down and Enter) makes it (or its ValueMember) the EditValue; typing clears the pick.
    /// </summary>
    public class GridLookUpEdit : TextEdit
    {
        DataGridView grid;

        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemGridLookUpEdit();
        // The layout information of the real editor has no counterpart here.
        public IDisposable ViewInfo => null;
        public IDisposable EditViewInfo => null;
        public bool IsPopupOpen => grid != null && grid.Visible;

        protected override void OnCreateControl() { base.OnCreateControl(); OnLoaded(); }
        protected virtual void OnLoaded() { }

        /// <summary>Called for each typed character (and Backspace) before it reaches the text.</summary>
        protected virtual void ProcessFindItem(KeyPressHelper helper, char pressedKey) { }

        public object GetSelectedDataRow() => FindRow(EditValue);

        public void ShowPopup()
        {
            Form form = FindForm();
            if (form == null) return;
            if (grid == null)
            {
                grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BackgroundColor = Color.White,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, TabStop = false, Visible = false };
                grid.CellClick += (s, e) => { if (e.RowIndex >= 0) PickRow(e.RowIndex); };
                grid.CellFormatting += (s, e) => Properties.View.RaiseRowStyle(e.RowIndex, e.CellStyle);
                grid.CurrentCellChanged += (s, e) => grid.Invalidate();
                grid.KeyDown += (s, e) => OnKeyDown(e);
            }
            if (grid.Parent != form) form.Controls.Add(grid);
            Properties.View.Attach(grid);
            grid.DataSource = Properties.DataSource;
            Size size = Properties.PopupFormSize;
            grid.Bounds = new Rectangle(form.PointToClient(PointToScreen(new Point(0, Height))),
                new Size(size.Width > 0 ? size.Width : Width, size.Height > 0 ? size.Height : 200));
            grid.Visible = true;
            grid.BringToFront();
        }

        public void ClosePopup()
        {
            if (grid != null) grid.Visible = false;
        }

        internal void OnDataSourceChanged()
        {
            if (IsPopupOpen) grid.DataSource = Properties.DataSource;
        }

        void PickRow(int index)
        {
            IList rows = Rows();
            if (rows == null || index < 0 || index >= rows.Count) return;
            object row = rows[index];
            ClosePopup();
            Focus();
            SetEditValue(ValueOf(row), true);
            SelectionStart = TextLength;
        }

        IList Rows() => Properties.DataSource == null ? null : ListBindingHelper.GetList(Properties.DataSource) as IList;

        static object Member(object row, string name) => TypeDescriptor.GetProperties(row)[name]?.GetValue(row);

        object ValueOf(object row) => string.IsNullOrEmpty(Properties.ValueMember) ? row : Member(row, Properties.ValueMember);

        object FindRow(object value)
        {
            IList rows = Rows();
            if (rows == null || value == null) return null;
            foreach (object row in rows)
                if (Equals(ValueOf(row), value)) return row;
            return null;
        }

        protected override string GetDisplayText(object value)
        {
            object row = FindRow(value);
            return row != null && !string.IsNullOrEmpty(Properties.DisplayMember) ? Convert.ToString(Member(row, Properties.DisplayMember)) : Convert.ToString(value);
        }

        // Typed text is a search, not a value: it drops the picked row.
        protected override void OnTextEdited()
        {
            if (EditValue != null) SetEditValue(null, false);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) || e.KeyChar == '\b') ProcessFindItem(new KeyPressHelper(Text, e.KeyChar), e.KeyChar);
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IsPopupOpen)
            {
                int row = grid.CurrentCell?.RowIndex ?? -1;
                if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && grid.RowCount > 0)
                {
                    Properties.View.FocusedRowHandle = Math.Max(0, Math.Min(grid.RowCount - 1, row + (e.KeyCode == Keys.Down ? 1 : -1)));
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Enter && row >= 0)
                {
                    PickRow(row);
                    e.Handled = e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    ClosePopup();
                    e.Handled = true;
                }
            }
            if (!e.Handled) base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (IsHandleCreated)
                BeginInvoke((Action)(() => { if (IsPopupOpen && !Focused && !grid.ContainsFocus) ClosePopup(); }));
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (EditValue == null && TextLength > 0) Properties.RaiseProcessNewValue(this, new ProcessNewValueEventArgs(Text));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && grid != null)
            {
                grid.Dispose();
                grid = null;
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemTextEdit
    {
        object dataSource;
        public object DataSource { get => dataSource; set { dataSource = value; (Owner as GridLookUpEdit)?.OnDataSourceChanged(); } }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public GridView View { get; set; } = new GridView();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection { new EditorButton(ButtonPredefines.Combo) };
        public Size PopupFormSize { get; set; }
        public bool PopupSizeable { get; set; }
        public bool AutoComplete { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public event EventHandler<ProcessNewValueEventArgs> ProcessNewValue;
        internal void RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) => ProcessNewValue?.Invoke(sender, e);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    // The programs import this namespace and use nothing from it.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public class GridOptionsView
    {
        public bool ShowGroupedColumns { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
    }

    /// <summary>The settings and row events of a lookup editor's drop-down grid.</summary>
    public class GridView : Component, ISupportInitialize
    {
        DataGridView grid;
        public const int InvalidRowHandle = int.MinValue;

        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        public int PreviewIndent { get; set; }
        public bool FindPanelVisible { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public event EventHandler<RowStyleEventArgs> RowStyle;
        public event EventHandler<RowObjectCustomDrawEventArgs> CustomDrawRowPreview;

        public int FocusedRowHandle
        {
            get => grid?.CurrentCell?.RowIndex ?? InvalidRowHandle;
            set
            {
                if (grid != null && value >= 0 && value < grid.RowCount)
                    grid.CurrentCell = grid.Rows[value].Cells[grid.CurrentCell?.ColumnIndex ?? 0];
            }
        }

        // Rows are neither sorted nor grouped, so a row handle is the data source index.
        public int GetFocusedDataSourceRowIndex() => FocusedRowHandle < 0 ? -1 : FocusedRowHandle;

        internal void Attach(DataGridView g)
        {
            grid = g;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            bool h = OptionsView.ShowHorizontalLines != DefaultBoolean.False, v = OptionsView.ShowVerticalLines != DefaultBoolean.False;
            g.CellBorderStyle = h && v ? DataGridViewCellBorderStyle.Single : h ? DataGridViewCellBorderStyle.SingleHorizontal
                : v ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
            if (!Appearance.Row.ForeColor.IsEmpty) g.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            if (!OptionsSelection.EnableAppearanceFocusedRow)
            {
                g.DefaultCellStyle.SelectionBackColor = g.DefaultCellStyle.BackColor;
                g.DefaultCellStyle.SelectionForeColor = g.DefaultCellStyle.ForeColor;
            }
        }

        internal void RaiseRowStyle(int rowHandle, DataGridViewCellStyle style)
        {
            var e = new RowStyleEventArgs(rowHandle, new AppearanceObject());
            RowStyle?.Invoke(this, e);
            if (!e.Appearance.ForeColor.IsEmpty) style.ForeColor = style.SelectionForeColor = e.Appearance.ForeColor;
            if (!e.Appearance.BackColor.IsEmpty) style.BackColor = style.SelectionBackColor = e.Appearance.BackColor;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
