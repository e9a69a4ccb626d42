/*
 * A product search box built on a DevExpress GridLookUpEdit. Each key handled by ProcessFindItem
 * clears the list and restarts a Windows Forms timer. When the user pauses, timer_Tick filters and
 * normalizes the text, asks DataProviderFactory.Current.getUrunListByUrunAdi for at most 20 rows,
 * and then opens or closes the popup. SearchSource runs the same query at once for text supplied
 * by the caller. OnLoaded hooks up row styling and popup width once at runtime, and Dispose
 * unhooks them and releases the timer, the token source and the DevExpress parts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Torbetix.Data;
using System.Threading;
using System.Drawing;
using System.Text.RegularExpressions;
using System.ComponentModel;
using Torbetix.ComponentClass.AutoComplete.Bilgi;
using System.Linq;
using Torbetix.Data.DbDto;
using Torbetix.Utilities;


namespace Torbetix.ComponentClass.AutoComplete2
{
    [ToolboxItem(true)]
    public class TebAutoComplete2 : GridLookUpEdit
    {
        private GridView _view;
        private System.Windows.Forms.Timer _timer;
        private CancellationTokenSource _cts;
        private bool _loadedOnce;
        public string arama = "";
        private string _sonArama = "";
        /// <summary>
        /// Debounce delay in milliseconds; the constructor overrides it from the INI file.
        /// </summary>
        int TIMER = 500;

        public TebAutoComplete2()
        {
            _sonArama = "";
            InitializeComponent();
            Properties.NullText = "Ürün Adı veya Barkod Giriniz";
            Properties.PopupSizeable = true;

            string path = AppDomain.CurrentDomain.BaseDirectory;

            // The settings file is looked up in the application's base directory.
            IniFile INI = new IniFile(path + "Ayarlar.ini");

            try
            {
                // A missing or non-numeric value makes int.Parse throw, and the catch falls back
                // to 500.
                TIMER = int.Parse(INI.IniReadValue("AUTO_COMPLETE", "TIMER"));
            }
            catch
            {
                TIMER = 500;
            }

            _timer = new System.Windows.Forms.Timer();
            // Clamped to at least 100 ms: an INI value of 50 becomes 100, while 800 stays 800.
            _timer.Interval = TIMER < 100 ? 100 : TIMER;
            _timer.Tick += timer_Tick;
        }

        /// <summary>
        /// Delegates to the string extension method of the same name.
        /// </summary>
        public string Bir_Barkodu_Al(string barkodlar)
        {
            return barkodlar.Bir_Barkodu_Al();
        }

        /// <summary>
        /// Passing null empties the popup rows; Dispose uses this.
        /// </summary>
        public void BindSource(object source)
        {
            Properties.DataSource = source;
        }

        #region disposekısadüzgere
        /// <summary>
        /// base.Dispose sits in finally, so it still runs if any cleanup step throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // 1) Event’leri sök
                this.SizeChanged -= TebAutoComplete2_SizeChanged;
                if (this.Properties != null && this.Properties.View != null)
                    this.Properties.View.RowStyle -= OnRowStyle;

                // 2) Timer/CTS kapat
                if (_timer != null)
                {
                    _timer.Tick -= timer_Tick;
                    _timer.Stop();
                    _timer.Dispose();
                    // Set to null so that ProcessFindItem's null check stops restarting a disposed
                    // timer.
                    _timer = null;
                }
                if (_cts != null)
                {
                    // A tick that is still awaiting sees the cancellation after its await and
                    // discards its result.
                    _cts.Cancel();
                    _cts.Dispose();
                    _cts = null;
                }

                // 3) Data/Grid bağlarını kopar
                BindSource(null);
                _view = null;

                // 4) DevExpress tarafındaki repository/view’ları dispose et
                if (this.Properties != null)
                    this.Properties.Dispose();

                if (this.ViewInfo != null)
                    this.ViewInfo.Dispose();

                if (this.EditViewInfo != null)
                    this.EditViewInfo.Dispose();


            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion


        internal void DisposeControl()
        {
            this.Dispose(true);
        }

        private void TebAutoComplete2_SizeChanged(object sender, EventArgs e)
        {
            // The cast assumes a GridLookUpEdit sender; the other methods pass this. The popup
            // width follows the editor width and keeps its current height.
            GridLookUpEdit edit = (GridLookUpEdit)sender;
            RepositoryItemGridLookUpEdit properties = edit.Properties;
            properties.PopupFormSize = new Size(edit.Width, properties.PopupFormSize.Height);
        }

        private void OnRowStyle(object sender, RowStyleEventArgs e)
        {
            var view = Properties.View; // GridLookUpEdit repository view
            if (view == null) return;
            // OnLoaded turns off the view's own focused-row appearance, so this handler draws the
            // highlight: white text on green for the focused row, dark grey text for other rows.
            if (e.RowHandle == view.FocusedRowHandle)
            {
                // SATIRIN kendi text rengi (renkli ise bunu ayarla)
                e.Appearance.ForeColor = Color.White;
                e.Appearance.BackColor = Color.FromArgb(66, 133, 92);
            }
            else
            {
                // Normal satır rengi
                e.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            }
        }

        /// <summary>
        /// Copies the selection to the clipboard and then removes it from the text; with no
        /// selection nothing happens.
        /// </summary>
        private void CutTextEvent(object sender, EventArgs e)
        {
            // Seçili bir text varsa panoya al ve sil
            if (!string.IsNullOrEmpty(SelectedText))
            {
                Clipboard.SetText(SelectedText);
                SelectedText = "";
            }
        }

        /// <summary>
        /// Replaces 'İ', 'i' and 'ı' with 'I' before upper-casing, so "kılıç" becomes "KILIÇ". Null
        /// or empty input returns an empty string.
        /// </summary>
        private static string TurkceFiltrele(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;

            // Hızlı TR normalize: İ/ı/i -> I; ardından büyük harfe al
            var sb = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                // Finds the character's position in From and takes the entry at the same position
                // in To.
                int idx = Array.IndexOf(From, c);
                sb.Append(idx >= 0 ? To[idx] : c);
            }
            return sb.ToString().ToUpperInvariant();
        }

        // --- Yardımcılar / statik alanlar ---
        private static readonly Regex NumericRegex = new Regex(@"^\d+$", RegexOptions.Compiled);
        /// <summary>
        /// Parallel arrays: each index in From maps to the same index in To, so both must keep the
        /// same length.
        /// </summary>
        private static readonly char[] From = new[] { 'İ', 'i', 'ı' };
        private static readonly char[] To = new[] { 'I', 'I', 'I' };

        /// <summary>
        /// True only for a non-empty string of digits: "123" is true, while "12a", "" and null are
        /// false.
        /// </summary>
        private static bool IsPureNumber(string s) =>
            !string.IsNullOrEmpty(s) && NumericRegex.IsMatch(s);

        private async void timer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each pause fire a single search; the next keystroke starts the
            // timer again.
            _timer.Stop();

            // Reads the editor's current Text, not the public arama field.
            string arama = Text ?? string.Empty;
            // Only lengths 3 through 41 are searched: "ab" and a 42-character text close the
            // popup.
            if (string.IsNullOrWhiteSpace(arama) ||
                arama.Length < 3 ||
                arama.Length >= 42)
            {
                ClosePopup();
                return;
            }

            // --- FILTRELER ---
            // 1) 0 ile başlayan
            if (arama.StartsWith("0"))
            {
                ClosePopup();
                return;
            }
            // 2) Sadece rakamdan oluşan barkod girildiyse sorgulama yok
            if (IsPureNumber(arama))
            {
                ClosePopup();
                return;
            }

            // Eski isteği iptal et
            if (_cts != null)
            {
                _cts.Cancel();
                _cts.Dispose();
            }
            // Each tick gets a fresh token source; only the previous one is cancelled, so the
            // await below is not itself cancelled, but its result is dropped once a newer tick has
            // cancelled it or the control is gone.
            _cts = new CancellationTokenSource();
            var ct = _cts.Token;

            // Türkçe karakterleri normalize et (ör: 'i' -> 'I')
            var normalized = TurkceFiltrele(arama);

            if (ct.IsCancellationRequested) return; // kullanıcı yeniden yazdıysa çık

            // Fetches at most 20 products that match the normalized text.
            var sonuc = await DataProviderFactory.Current.getUrunListByUrunAdi(normalized, 20);
            // The control may have been disposed while the query was awaited, so touching it
            // afterwards is skipped.
            if (ct.IsCancellationRequested || IsDisposed) return;
            // On failure the message goes only to the console; the data source stays as the last
            // keystroke left it, which is empty.
            if (!sonuc.Status)
            {
                Console.WriteLine("Veritabanında Ürün Listesi Çekilemiyor");
                return;
            }

            var liste = sonuc.Data;
            // When Status is true, Data is expected to be non-null.
            if (liste.Count > 0)
            {
                // DataSource’u yalnızca gerçekten gerektiğinde güncelle
                if (!ReferenceEquals(Properties.DataSource, liste))
                    Properties.DataSource = liste;

                if (!IsPopupOpen)
                    ShowPopup();

                // Realigns the popup width after the popup opens.
                TebAutoComplete2_SizeChanged(this, EventArgs.Empty);
            }
            else
            {
                // With no match, the typed text is erased as well as the list.
                Properties.DataSource = null;
                ClosePopup();
                Text = string.Empty;
            }
        }

        /// <summary>
        /// Each key that reaches find-item handling empties the list and restarts the countdown, so
        /// a query runs only after TIMER ms with no such keys.
        /// </summary>
        protected override void ProcessFindItem(KeyPressHelper helper, char pressedKey)
        {
            // Debounce: harf girişi olduğunda veri kaynağını temizle, timer’ı resetle
            if (_timer != null)
            {
                Properties.DataSource = null;
                _timer.Stop();
                _timer.Start();
            }
            base.ProcessFindItem(helper, pressedKey);
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // OnLoaded can run more than once; the flag keeps RowStyle and SizeChanged from being
            // subscribed twice.
            if (_loadedOnce) return;
            _loadedOnce = true;

            // In the designer none of these handlers are attached.
            if (!DesignMode && LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                Properties.NullText = "Ürün Adı veya Barkod Giriniz";
                Properties.PopupSizeable = true;
                Properties.View.OptionsSelection.EnableAppearanceFocusedRow = false;
                Properties.View.RowStyle += OnRowStyle;
                this.SizeChanged += TebAutoComplete2_SizeChanged;
                TebAutoComplete2_SizeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Unlike timer_Tick, this checks only for blank text or 42 or more characters. It skips
        /// the debounce, the leading-zero and digit filters and the cancellation, and it remembers
        /// the text in _sonArama.
        /// </summary>
        public async void SearchSource(string searchText)
        {
            if (string.IsNullOrWhiteSpace(searchText) || 
                searchText.Length >= 42)
            {
                ClosePopup();
                Text = string.Empty;
                return;
            }
            _sonArama = searchText;

            // metindeki 'i' harfleri büyük 'I' harfi ile değiştirilecek
            var normalized = TurkceFiltrele(searchText);

            var sonuc = await DataProviderFactory.Current.getUrunListByUrunAdi(normalized, 20);
            if (!sonuc.Status)
            {
                Console.WriteLine("Veritabanından Ürün Listesi Çekilemiyor");
                return;
            }

            var liste = sonuc.Data;
            if (liste.Count > 0)
            {
                Properties.DataSource = liste;
                // Called even when the popup is already open.
                ShowPopup();
                TebAutoComplete2_SizeChanged(this, EventArgs.Empty);
            }
            else
            {
                Properties.DataSource = null;
                ClosePopup();
                Text = string.Empty;
            }
        }

        /// <summary>
        /// Called from the constructor: it builds the popup grid view between BeginInit and EndInit
        /// and replaces the default buttons with a single combo button.
        /// </summary>
        private void InitializeComponent()
        {
            _view = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)_view).BeginInit();
            Properties.Buttons.Clear();
            Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            Properties.View = _view;

            this._view.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this._view.OptionsSelection.EnableAppearanceFocusedCell = false;

            this._view.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)_view).EndInit();
        }

        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(0)]
        [Browsable(true)]
        public string _aramaText
        {
            get { return arama; }
            set { arama = value; }
        }
    }
}
