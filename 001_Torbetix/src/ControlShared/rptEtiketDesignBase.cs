/*
 * Base user control for label design editors: a derived control supplies its memos, font panel,
 * preview viewer, quantity box and buttons by overriding the virtual properties, then calls
 * InitBase once. InitBase checks those overrides, wires the quantity, memo, font panel and
 * bottom-button events, and hooks Load. Base_Load fills _etiketBilgisi.Satirlar from stored
 * settings when it is empty, copies each row into its memo, selects the first row and builds the
 * preview. Memo typing and font panel changes update the memos and regenerate the preview, while
 * _handling suppresses preview work during loading.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torbetix.Data.Dto;
using Torbetix.Data.Extension;
using Torbetix.Data.SharedEvents;
using Torbetix.Model;
using Torbetix.Model.Enum;

namespace Torbetix.ControlShared
{
    [DesignerCategory("Code"), ToolboxItem(false)]
    public class rptEtiketDesignBase : UserControl
    {
        /// <summary>
        /// Label type and its per-row settings in Satirlar; the handlers read and change this
        /// shared instance, and BtnKaydet saves its Satirlar.
        /// </summary>
        protected EtiketBilgisi _etiketBilgisi = default!;
        /// <summary>
        /// Cached preview report; null means the next SetEtiketAyarToDocBrowser call loads a fresh
        /// report instead of reapplying rows to this one.
        /// </summary>
        protected XtraReport? _previewReport;
        /// <summary>
        /// True while Base_Load runs; font panel events and memo key-up preview refreshes are
        /// skipped while it is set.
        /// </summary>
        protected bool _handling;

        /// <summary>
        /// Make InitBase one-shot, so repeated calls do not subscribe handlers twice.
        /// </summary>
        private bool _initialized;
        private bool _baseLoadHooked;

        /// <summary>
        /// Each control property returns null unless a derived class overrides it;
        /// EnsureOverridesOrThrow rejects any null when InitBase runs.
        /// </summary>
        protected virtual ctrlFontPanel FontPanel => default!;
        protected virtual DevExpress.XtraPrinting.Preview.DocumentViewer DocBrowser => default!;

        protected virtual TextEdit TxtAdet => default!;
        protected virtual SimpleButton BtnAdetArti => default!;
        protected virtual SimpleButton BtnAdetEksi => default!;

        protected virtual SimpleButton BtnKaydet => default!;
        protected virtual SimpleButton BtnVarsayilan => default!;
        protected virtual SimpleButton BtnTasarim => default!;
        protected virtual SimpleButton BtnYazdir => default!;

        /// <summary>
        /// Maps each row section to the memo that edits it; rows whose section has no entry here
        /// are skipped by SetEtiketAyarToMemo.
        /// </summary>
        protected virtual IDictionary<EmSatirBolum, MemoEdit> SatirTextMap => default!;

        /// <summary>
        /// Background of non-active memos; the EtiketBilgisi overload of InitBase can replace it.
        /// </summary>
        private Color _defaultColor = Color.Yellow;
        /// <summary>
        /// Row whose memo is highlighted and whose settings are bound to FontPanel.
        /// </summary>
        protected EmSatirBolum _aktifSatir = EmSatirBolum.Bir;

        protected rptEtiketDesignBase()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
        }

        /// <summary>
        /// Initializes for a label type with a new EtiketBilgisi and the yellow background;
        /// Base_Load then fetches stored settings if Satirlar starts empty.
        /// </summary>
        protected void InitBase(EtiketTipi eTipi)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            if (_initialized) return;
            _initialized = true;

            _etiketBilgisi = new EtiketBilgisi(eTipi);

            // Validation runs before any wiring, so a missing override fails here rather than as a
            // NullReferenceException inside a handler.
            EnsureOverridesOrThrow();
            InitializeNumericControls();
            InitializeBaseEvents();

            if (!_baseLoadHooked)
            {
                this.Load += Base_Load;
                _baseLoadHooked = true;
            }
        }

        /// <summary>
        /// Initializes from an existing EtiketBilgisi, optionally with another background for
        /// non-active memos; null keeps yellow.
        /// </summary>
        protected void InitBase(EtiketBilgisi eBilgi, Color? defaultBgColor = null)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            if (_initialized) return;
            _initialized = true;

            _etiketBilgisi = eBilgi;
            _defaultColor = defaultBgColor ?? Color.Yellow;

            EnsureOverridesOrThrow();
            InitializeNumericControls();
            InitializeBaseEvents();

            if (!_baseLoadHooked)
            {
                this.Load += Base_Load;
                _baseLoadHooked = true;
            }

            // If the handle already exists the Load event may already have fired, so the initial
            // load runs now.
            if (this.IsHandleCreated)
                Base_Load(this, EventArgs.Empty);
        }

        /// <summary>
        /// Throws InvalidOperationException naming the first missing override; an empty map or a
        /// null memo value in it also fails.
        /// </summary>
        private void EnsureOverridesOrThrow()
        {
            if (SatirTextMap == null)
                throw new InvalidOperationException("SatirTextMap override edilmemiş veya null.");

            if (SatirTextMap.Count == 0)
                throw new InvalidOperationException("SatirTextMap boş. En az 1 Memo maplenmeli.");

            if (FontPanel == null)
                throw new InvalidOperationException("FontPanel override edilmemiş veya null.");

            if (DocBrowser == null)
                throw new InvalidOperationException("DocBrowser override edilmemiş veya null.");

            if (TxtAdet == null)
                throw new InvalidOperationException("TxtAdet override edilmemiş veya null.");

            if (BtnAdetArti == null)
                throw new InvalidOperationException("BtnAdetArti override edilmemiş veya null.");

            if (BtnAdetEksi == null)
                throw new InvalidOperationException("BtnAdetEksi override edilmemiş veya null.");

            if (BtnKaydet == null)
                throw new InvalidOperationException("BtnKaydet override edilmemiş veya null.");

            if (BtnVarsayilan == null)
                throw new InvalidOperationException("BtnVarsayilan override edilmemiş veya null.");

            if (BtnTasarim == null)
                throw new InvalidOperationException("BtnTasarim override edilmemiş veya null.");

            if (BtnYazdir == null)
                throw new InvalidOperationException("BtnYazdir override edilmemiş veya null.");

            foreach (var kv in SatirTextMap)
            {
                if (kv.Value == null)
                    throw new InvalidOperationException($"SatirTextMap içinde null MemoEdit var: {kv.Key}");
            }
        }

        private void InitializeNumericControls()
        {
            // The click lambdas capture this helper, which keeps it alive as long as the buttons
            // hold the handlers.
            var adetKontrol = new SayiArttirAzalt(TxtAdet, 1m, 1m);
            BtnAdetArti.Click += (_, _) => adetKontrol.Arttir();
            BtnAdetEksi.Click += (_, _) => adetKontrol.Azalt();
        }

        private void InitializeBaseEvents()
        {
            FontPanel.AyarDegisti += FontPanel_AyarDegisti;

            // Enter moves the active row to the focused memo; KeyUp copies the memo text into that
            // row's defaultText.
            foreach (var txt in SatirTextMap.Values)
            {
                txt.KeyUp += Txt_KeyUp;
                txt.Enter += TxtMemo_Enter;
            }

            // All four buttons share one handler, which tells them apart by reference.
            BtnKaydet.Click += BottomButtons_Click;
            BtnVarsayilan.Click += BottomButtons_Click;
            BtnTasarim.Click += BottomButtons_Click;
            BtnYazdir.Click += BottomButtons_Click;
        }

        private void Base_Load(object? sender, EventArgs e)
        {
            _handling = true;
            try
            {
                // Stored settings are fetched only when no rows are present; a failed fetch leaves
                // Satirlar empty, and null Data becomes an empty list.
                if (_etiketBilgisi.Satirlar.Count == 0)
                {
                    var defResponse = Torbetix.Data.PrintOperation.getEtiketAyar(_etiketBilgisi.EtiketTipi);
                    if (defResponse.Status)
                    {
                        _etiketBilgisi.Satirlar = defResponse.Data ?? new List<EtiketAyarSatir>();
                    }
                }

                // Passing true also loads each row's defaultText into its memo.
                foreach (var satir in _etiketBilgisi.Satirlar)
                    SetEtiketAyarToMemo(satir, true);

                // The active row restarts at the map's first key on every load.
                var ilkAnahtar = SatirTextMap.Keys.FirstOrDefault();
                _aktifSatir = ilkAnahtar == default ? EmSatirBolum.Bir : ilkAnahtar;

                UpdateActiveRowUI();
                BindAktifSatirAyarToPanel();

                // Must come after the rows are in place, because the preview is built from
                // Satirlar.
                SetEtiketAyarToDocBrowser();
            }
            finally
            {
                // Reset even when loading throws, else later panel and key events would stay
                // suppressed.
                _handling = false;
            }
        }

        private void FontPanel_AyarDegisti(object sender, EtiketAyarSatir etkt)
        {
            // Ignored during Base_Load, so panel events raised while rows are bound do not rebuild
            // the preview repeatedly.
            if (_handling) return;

            // Passing false keeps the memo text; only font, alignment and background follow the
            // panel.
            SetEtiketAyarToMemo(etkt, false);
            SetEtiketAyarToDocBrowser();
        }

        private void TxtMemo_Enter(object? sender, EventArgs e)
        {
            if (sender is not MemoEdit memo) return;

            // Finds the row whose memo got focus; an unmapped memo leaves _aktifSatir unchanged,
            // but the highlight and panel are still refreshed.
            foreach (var kv in SatirTextMap)
            {
                if (ReferenceEquals(kv.Value, memo))
                {
                    _aktifSatir = kv.Key;
                    break;
                }
            }

            UpdateActiveRowUI();
            BindAktifSatirAyarToPanel();
        }

        private void Txt_KeyUp(object? sender, KeyEventArgs e)
        {
            if (sender is not MemoEdit memo) return;

            // null marks "memo not found" (Alti is 0 and a real row of the cost label).
            EmSatirBolum? satir = null;
            foreach (var kv in SatirTextMap)
            {
                if (ReferenceEquals(kv.Value, memo))
                {
                    satir = kv.Key;
                    break;
                }
            }
            if (satir == null) return;

            // Typing only updates rows that already exist in Satirlar; a memo with no row keeps
            // its text out of the settings.
            var ayarSatir = _etiketBilgisi.Satirlar.FirstOrDefault(q => q.rowName == satir);
            if (ayarSatir == null) return;

            // Text is stored even while _handling is set, so Satirlar stays in step with the memo;
            // only the preview rebuild is skipped.
            ayarSatir.defaultText = memo.Text;

            if (_handling) return;
            SetEtiketAyarToDocBrowser();
        }

        /// <summary>
        /// Highlights the active memo in PowderBlue and paints the rest with _defaultColor.
        /// </summary>
        protected void UpdateActiveRowUI()
        {
            foreach (var kv in SatirTextMap)
                kv.Value.BackColor = (kv.Key == _aktifSatir) ? Color.PowderBlue : _defaultColor;
        }

        protected void BindAktifSatirAyarToPanel()
        {
            // When the active row has no settings yet, one is built from the memo's current font
            // (size rounded, so 9.75 becomes 10) and added to Satirlar, so the panel always edits
            // a row that BtnKaydet will save.
            EtiketAyarSatir? etkt = _etiketBilgisi.Satirlar.FirstOrDefault(q => q.rowName == _aktifSatir);

            if (etkt == null)
            {
                var txt = SatirTextMap[_aktifSatir];
                etkt = new EtiketAyarSatir
                {
                    rowName = _aktifSatir,
                    fontName = txt.Font.Name,
                    fontSize = (int)Math.Round(txt.Font.Size)
                };
                _etiketBilgisi.Satirlar.Add(etkt);
            }

            FontPanel.SetAktifSatir(etkt);
        }

        protected void SetEtiketAyarToDocBrowser()
        {
            // The first call only loads and renders a report from _etiketBilgisi, then returns; a
            // failed load leaves _previewReport null, so the next call tries again.
            if (_previewReport == null)
            {
                var load = Torbetix.Data.PrintOperation.GetReportByEtiketBilgi(_etiketBilgisi);
                if (load.Status)
                {
                    _previewReport = load.Data;
                    _previewReport.CreateDocument();
                    DocBrowser.DocumentSource = _previewReport;
                }

                return;
            }

            // Later calls reapply the current rows to the cached report and regenerate its
            // document, with the viewer's layout suspended during the rebuild.
            _previewReport.LoadEtiketDesign(_etiketBilgisi.Satirlar);

            DocBrowser.SuspendLayout();
            try
            {
                _previewReport.CreateDocument();
            }
            finally
            {
                DocBrowser.ResumeLayout();
            }
        }

        protected void SetEtiketAyarToMemo(EtiketAyarSatir etiket, bool defTxtYukle)
        {
            // Rows whose rowName has no memo in SatirTextMap are ignored.
            if (etiket == null) return;
            if (!SatirTextMap.TryGetValue(etiket.rowName, out var txt)) return;

            // Text is assigned only when defTxtYukle is set and it differs, so panel updates never
            // overwrite what the user typed.
            if (defTxtYukle && !string.Equals(txt.Text, etiket.defaultText, StringComparison.Ordinal))
                txt.Text = etiket.defaultText;

            var OldFont = txt.Font ?? Control.DefaultFont;
            // An empty font name or a non-positive size falls back to the memo's current font.
            var family = string.IsNullOrWhiteSpace(etiket.fontName) ? OldFont.Name : etiket.fontName;
            var size = etiket.fontSize > 0 ? etiket.fontSize : OldFont.Size;
            var style = FontExtension.GetFontStyle(etiket);

            // The memo font is drawn larger than the stored size: a row with fontSize 10 gets
            // 11.25, or 13.25 for the memo named txtBody, while the row itself keeps 10.
            size += 1.25f;

            if (txt.Name == "txtBody")
            {
                size += 2.0f;
            }

            // A new Font is created only when the family, the size (within 0.01) or the style
            // changed.
            bool AyniMi =
                string.Equals(OldFont.Name, family, StringComparison.Ordinal) &&
                Math.Abs(OldFont.Size - size) < 0.01f &&
                OldFont.Style == style;

            if (!AyniMi)
                txt.Font = new Font(family, size, style);

            txt.Properties.Appearance.Options.UseTextOptions = true;
            txt.Properties.Appearance.TextOptions.HAlignment = FontExtension.GetAlignment(etiket);

            // Repaints the background so a restyled memo keeps the active-row highlight.
            txt.BackColor = (etiket.rowName == _aktifSatir) ? Color.PowderBlue : _defaultColor;
        }

        /// <summary>
        /// Dispatches the four bottom buttons by reference; it is async only because the print
        /// branch awaits PrintOperation.Print.
        /// </summary>
        private async void BottomButtons_Click(object sender, EventArgs e)
        {
            if (sender is SimpleButton btn)
            {
                if (ReferenceEquals(btn, BtnVarsayilan))
                {
                    var result = TorbetixDialog.Show(
                        "Bu Etikette ait daha önce kaydettiğiniz ayarlar sıfırlanacaktır\r\nDevam etmek istiyor musunuz?",
                        "Onay", TorbetixDialog.Buttons.YesNo, TorbetixDialog.IconType.Information
                    );

                    if (result == DialogResult.Yes)
                    {
                        // Stored settings are reset first; on failure the current rows and preview
                        // are left untouched.
                        var response = Torbetix.Data.PrintOperation.ResetReportSetting(_etiketBilgisi.EtiketTipi);
                        if (!response.Status)
                        {
                            TorbetixDialog.Show(response.Aciklama, "Bilgilendirme", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                            return;
                        }

                        // Clearing Satirlar and the cached report makes Base_Load fetch the stored
                        // settings again and build a new report.
                        _etiketBilgisi.Satirlar.Clear();
                        _previewReport = null;
                        Base_Load(null, null);
                        TorbetixDialog.Show("Etiket Ayarlarınız Başarıyla Sıfırlanmıştır", "Bilgilendirme", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                    }

                    return;
                }

                if (ReferenceEquals(btn, BtnTasarim))
                {
                    // After the designer succeeds, the cached report is dropped so Base_Load
                    // rebuilds it; Satirlar is kept, so no settings are fetched again.
                    var response = Torbetix.Data.PrintOperation.OpenReportDesignNew(_etiketBilgisi);
                    if (!response.Status)
                    {
                        TorbetixDialog.Show(response.Aciklama, "Bilgilendirme", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                        return;
                    }
                    _previewReport = null;
                    Base_Load(null, null);
                    return;
                }

                if (ReferenceEquals(btn, BtnKaydet))
                {
                    // Saves the in-memory rows, including text typed into memos and any rows added
                    // by BindAktifSatirAyarToPanel.
                    var response = Torbetix.Data.PrintOperation.setEtiketAyar(_etiketBilgisi.EtiketTipi, _etiketBilgisi.Satirlar);
                    if (!response.Status)
                    {
                        TorbetixDialog.Show("Hata : " + response.Aciklama, "Hata", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Error);
                        return;
                    }

                    TorbetixDialog.Show("Etiket Dizaynı Başarıyla Kaydedildi", "Bilgilendirme",
                        TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                    return;
                }

                if (ReferenceEquals(btn, BtnYazdir))
                {
                    int adet = 1;
                    // Empty or "0" prints one copy; any other text that is not an integer is
                    // refused with a message.
                    if (!string.IsNullOrWhiteSpace(TxtAdet.Text) && TxtAdet.Text != "0" && !int.TryParse(TxtAdet.Text, out adet))
                    {
                        TorbetixDialog.Show("Lütfen Geçerli Bir Adet Giriniz", "Bilgilendirme", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                        return;
                    }

                    // For example, text "3" prints 3 copies, and empty text or "0" prints 1.
                    _etiketBilgisi.Adet = adet;

                    // Printing uses the cached preview report, so nothing is sent while no report
                    // has loaded.
                    if (_previewReport != null)
                    {
                        var response = await Torbetix.Data.PrintOperation.Print(_previewReport, _etiketBilgisi);
                        if (!response.Status)
                        {
                            TorbetixDialog.Show(response.Aciklama, "Bilgilendirme", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                        }
                    }

                    return;
                }
            }
        }
    }
}
