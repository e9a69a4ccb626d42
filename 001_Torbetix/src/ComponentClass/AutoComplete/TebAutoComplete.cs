/*
 * A DevExpress grid lookup editor restyled as a search box. The constructor sets a Turkish prompt
 * that shows while the value is null. At runtime only, OnLoaded turns the popup grid into a plain
 * list with no headers or lines, clears the editor's buttons and attaches the event handlers. Each
 * text change passes either a buffered text or the current Text to SearchSource, or closes the
 * popup when the box is empty; timer_Tick runs the same choice once. Callers supply rows through
 * BindSource, and Dispose detaches several of the handlers that OnLoaded attached.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using System.Threading;
using DevExpress.XtraEditors.Mask;
using Torbetix.ComponentClass.AutoComplete.Bilgi;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Popup;
using System.Data.SqlClient;
using DevExpress.Utils.Serializing;


namespace Torbetix.ComponentClass.AutoComplete
{
    [ToolboxItem(true)]
    public class TebAutoComplete : GridLookUpEdit
    {
        private GridView _view;
        public DataTable _tableGrid;
        /// <summary>
        /// Also exposed to the designer through PageType, which reads and writes this same
        /// instance.
        /// </summary>
        public pAutoComplete AutoCompleteType = new pAutoComplete();
        /// <summary>
        /// Backing field of the _searchText property.
        /// </summary>
        public string search_ = "";
        /// <summary>
        /// timer_Tick stops this timer and sets it to null after its first tick, and nothing in
        /// this class creates a new one.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Buffered input. When it holds more than 12 characters it is searched in place of Text,
        /// and both search handlers reset it to empty after each pass.
        /// </summary>
        string _pendingText = "";
        public TebAutoComplete()
        {
            // NullText and NullValuePrompt carry the same text, and TextChanged compares Text
            // against NullText to tell the prompt apart from real input.
            Properties.NullText = "Arama İsteğinizi Buraya Giriniz";
            Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            Properties.NullValuePrompt = "Arama İsteğinizi Buraya Giriniz";
            // Shows the prompt for an empty value as well as for a null one.
            Properties.NullValuePromptShowForEmptyValue = true;
            // Starting from null puts the editor in its prompt state before any text is typed.
            EditValue = null;
        }
        /// <summary>
        /// A plain holder for a barcode and a stock quantity, both kept as strings.
        /// </summary>
        public class StokSayiClass
        {
            string stokbarkodu;
            string stokmiktari;
            public string urunBarkod { get => stokbarkodu; set => stokbarkodu = value; }
            public string StokMiktarı { get => stokmiktari; set => stokmiktari = value; }
        } 
       
        public void BindSource(object source)
        {
            // The given object becomes the popup grid's rows directly, replacing any earlier
            // source.
            Properties.DataSource = source;
        }

        [DefaultValue(0)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public pAutoComplete PageType {
            get { return AutoCompleteType; }
            set { AutoCompleteType = value; }
        }

        /// <summary>
        /// Eventleri temizle
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Removing a handler that OnLoaded never attached, as in design mode, has no effect,
            // so these lines also run for controls that were never loaded at runtime.
            EditValueChanged -= OnEditValueChanged;
            CustomDisplayText -= OnCustomDisplayText;
            Properties.EditValueChanged -= OnEditValueChanged;
            Properties.View.RowStyle -= OnRowStyle;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Deafault metin
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnCustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// Satır stillerini degistirir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnRowStyle(object sender, RowStyleEventArgs e)
        {
            // The focused row gets blue text and every other row gets the same gray that OnLoaded
            // gives Appearance.Row. With EnableAppearanceFocusedRow off, the text color is the
            // only focus cue.
            if (e.RowHandle == Properties.View.GetFocusedDataSourceRowIndex())
            {
                e.Appearance.ForeColor = Color.FromArgb(36, 105, 196);
            }
            else
            {
                e.Appearance.ForeColor = Color.FromArgb(100, 100, 100);
            }
        }

        /// <summary>
        /// Tik tik timmerini calistirir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped and dropped first so this handler acts only once; the null
            // check lets any later call skip the teardown.
            if (_timer != null)
            {
                _timer.Tick -= timer_Tick;
                _timer.Enabled = false;
                _timer.Stop();
                _timer = null;
            }
            // Text equal to NullText means the prompt is on screen rather than user input, so no
            // search runs.
            if (Properties.NullText != Text)
            {
                // A buffer of 13 or more characters takes priority over Text; with a shorter
                // buffer, the current Text is searched only if it is non-empty.
                if (_pendingText.Length > 12)
                {
                    SearchSource(_pendingText);
                    _pendingText = "";
                }
                else
                {
                    if (!string.IsNullOrEmpty(Text))
                    {
                        SearchSource(Text);
                    }
                }
                // An emptied box closes the popup instead of leaving earlier results open.
                if (string.IsNullOrEmpty(Text))
                {
                    ClosePopup();
                }
                _pendingText = "";
            }
           
        }

        /// <summary>
        /// Yeni row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnCustomProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            if (e.DisplayValue == null || String.Empty.Equals(e.DisplayValue))
            {
            }
        }

        void OnEditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Autocopmlete inin ilk degerlendirilmesi
        /// </summary>
        protected override void OnLoaded()
        {

            base.OnLoaded();
            // DesignMode alone can read false for nested controls in a designer, so
            // LicenseManager.UsageMode is checked too. The grid setup and every event subscription
            // happen only at runtime.
            if (!DesignMode && LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                Properties.View.OptionsView.ShowGroupedColumns = false;
                Properties.View.OptionsView.ShowIndicator = false;
                Properties.View.OptionsView.ShowVerticalLines = DefaultBoolean.False;
                Properties.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                Properties.View.OptionsView.ShowGroupPanel = false;
                Properties.View.Appearance.Row.ForeColor = Color.FromArgb(100, 100, 100);
                Properties.View.OptionsView.ShowPreview = false;
                Properties.View.FindPanelVisible = false;
                Properties.View.Appearance.Preview.ForeColor = Color.FromArgb(100, 100, 100);
                Properties.View.Appearance.Preview.Font = new Font(FontFamily.GenericSansSerif, 9f);
                Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                Properties.View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                Properties.Appearance.Options.UseBorderColor = true;           
                Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                // The popup width is taken from the control's width at load time; a later resize
                // does not update it here, but PopupSizeable lets the user drag it.
                Properties.PopupFormSize = new Size(Size.Width, 260);
                Properties.PopupSizeable = true;
                Properties.View.OptionsView.ShowColumnHeaders = false;
                Properties.View.OptionsView.AutoCalcPreviewLineCount = true;
                Properties.View.OptionsSelection.EnableAppearanceHideSelection = true;
                Properties.View.PreviewIndent = 0;
                Properties.View.OptionsSelection.EnableAppearanceFocusedRow = false;
                Properties.View.OptionsView.EnableAppearanceEvenRow = false;
                Properties.View.CustomDrawRowPreview += OnCustomDrawRowPreview;
                // The Buttons[0] lines must stay before Buttons.Clear(). Once the buttons are
                // cleared, index 0 no longer exists and these lines would throw.
                Properties.Buttons[0].Appearance.BackColor = Color.White;               
                Properties.EditValueChanged += OnEditValueChanged;                
                Properties.Buttons[0].Appearance.BackColor = Color.Transparent;
                Properties.Buttons[0].AppearancePressed.BackColor = Color.Transparent;
                Properties.View.RowHeight = 25;
                Properties.Buttons.Clear();
                Properties.View.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
                Properties.View.RowStyle += OnRowStyle;
                // With AutoComplete off, typed text is not completed in place. The popup instead
                // filters rows that contain the text anywhere.
                this.Properties.AutoComplete = false;
                this.Properties.PopupFilterMode = PopupFilterMode.Contains; 
                Properties.KeyPress += OnKeyPress;               
                EditValueChanged += OnEditValueChanged;
                CustomDisplayText += OnCustomDisplayText;
                Properties.ProcessNewValue += OnCustomProcessNewValue;   
                // TextChanged fires on every keystroke, so each edit goes through the search logic
                // below.
                TextChanged += TebAutoComplete_TextChanged;
            }
        }
        /// <summary>
        /// Applies the same choice as timer_Tick, without the timer teardown.
        /// </summary>
        private void TebAutoComplete_TextChanged(object sender, EventArgs e)
        {
            if (Properties.NullText!=Text)
            {
                if (_pendingText.Length>12)
                {
                    SearchSource(_pendingText);
                    _pendingText = "";
                }
                else
                {
                        if (!string.IsNullOrEmpty(Text))
                    {
                        SearchSource(Text);
                    }
                    
                }
                if (string.IsNullOrEmpty(Text))
                {
                    ClosePopup();
                }
                _pendingText = "";
            }
        }

        void OnCustomDrawRowPreview(object sender, RowObjectCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Enter basilirsa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)13 is the carriage return that the Enter key produces.
            if (e.KeyChar == (char)13)
            {

            }
        }

        void SearchSource(string searchText)
        {
           
        }
       
        /// <summary>
        /// A designer-visible wrapper that reads and writes search_.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(0)]
        public string _searchText
        {
            get { return search_; }
            set    {  search_ = value;  }
        }
    }

}
