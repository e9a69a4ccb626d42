/*
 * Shows one medication label as seven borderless memo fields, each keyed by a row section, and
 * fills them from a product record and the first end-date entry with the same barcode. Font and
 * alignment for each field come from PrintOperation.getEtiketAyar through UpdateMemos. The shared
 * _etiketBilgisi object carries those row settings; getEtiketBilgi copies the current field texts
 * and label count into it before the design form opens or printing starts. Check and Cancel switch
 * the label between locked and editable, and IsActive reports that state through the panel's
 * Enabled flag.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torbetix.Data;
using Torbetix.Data.Dto;
using Torbetix.Data.Extension;
using Torbetix.Data.SharedEvents;
using Torbetix.Model;
using Torbetix.Model.Enum;

namespace Torbetix.EtiketUserControl
{
    public partial class crtEtiketMedulaIlac : UserControl
    {
        /// <summary>
        /// One instance lives for the control's lifetime; getEtiketBilgi returns this same object,
        /// so the design form and the printer both see the copied texts.
        /// </summary>
        protected EtiketBilgisi _etiketBilgisi;
        /// <summary>
        /// SetEtiketAyarToMemo looks up settings here by rowName, and any setting whose section has
        /// no key is ignored.
        /// </summary>
        private readonly Dictionary<EmSatirBolum, MemoEdit> _satirText;
        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        private readonly UrunListeEtiketSorgu _urunListeEtiketSorgu;
        /// <summary>
        /// Builds the fields and handlers but loads no layout settings; a caller must run
        /// UpdateMemos before getEtiketBilgi can find rows to write into.
        /// </summary>
        public crtEtiketMedulaIlac()
        {
            InitializeComponent();
            _etiketBilgisi = new EtiketBilgisi(EtiketTipi.MedulaIlacEtiket);
            _satirText = new Dictionary<EmSatirBolum, MemoEdit>
            {
                { EmSatirBolum.BirSol, txt1SatirSol },
                { EmSatirBolum.BirSag, txt1SatirSag },
                { EmSatirBolum.IkiSol, txt2SatirSol },
                { EmSatirBolum.IkiSag, txt2SatirSag },
                { EmSatirBolum.Uc, txt3Satir },
                { EmSatirBolum.Dort, txtBody },
                { EmSatirBolum.Bes, txt5Satir }
            };
            InitializeEvents();
            InitializeDefaults();
        }

        /// <summary>
        /// Must run after InitializeComponent, because it walks the created control tree.
        /// </summary>
        private void InitializeDefaults()
        {
            // Varsayılan renkler
            txt1SatirSol.BackColor = Color.Yellow;
            txt1SatirSag.BackColor = Color.Yellow;
            txt2SatirSol.BackColor = Color.Yellow;
            txt2SatirSol.ForeColor = Color.Red;
            txt2SatirSag.BackColor = Color.Yellow;
            txt3Satir.BackColor = Color.Yellow;
            txtBody.BackColor = Color.Yellow;
            txt5Satir.BackColor = Color.Yellow;

            // Buton click olaylarını bağla
            foreach (var btn in new[] { btnCheck, btnCancel, btnDizayn, btnTebUyari, btnPrint })
                btn.Click += btnSolMenu_Click;

            // MemoEdit'ler için otomatik çerçeveleme
            foreach (Control c in this.Controls)
                HookMemoEditsRecursive(c);
        }

        /// <summary>
        /// InitializeDefaults runs before the texts are set, so the colours and border hooks are in
        /// place first.
        /// </summary>
        public crtEtiketMedulaIlac(UrunListeEtiketSorgu item, List<Data.Dto.IlacBitimTarih> ilacBitimTarihList)
        {
            InitializeComponent();
            _urunListeEtiketSorgu = item;
            _etiketBilgisi = new EtiketBilgisi(EtiketTipi.MedulaIlacEtiket);
            _satirText = new Dictionary<EmSatirBolum, MemoEdit>
                {
                    { EmSatirBolum.BirSol, txt1SatirSol },
                    { EmSatirBolum.BirSag, txt1SatirSag },
                    { EmSatirBolum.IkiSol, txt2SatirSol },
                    { EmSatirBolum.IkiSag, txt2SatirSag },
                    { EmSatirBolum.Uc, txt3Satir },
                    { EmSatirBolum.Dort, txtBody },
                    { EmSatirBolum.Bes, txt5Satir }
                };
            InitializeEvents();
            InitializeDefaults();

            Torbetix.Data.Dto.IlacBitimTarih ilacBitimTarih = null;
            // With duplicate barcodes, only the first entry in the list is used.
            if(ilacBitimTarihList != null && item != null)
            {
                ilacBitimTarih = ilacBitimTarihList.FirstOrDefault(p => p.Barkod == item.barkod);
			}
			// Missing names become empty strings, so the Trim at the first row yields an empty
			// text when both are absent.
			string hastaAdi = ilacBitimTarih != null && ilacBitimTarih.HastaAd != null ? ilacBitimTarih.HastaAd : string.Empty;
			string hastaSoyadi = ilacBitimTarih != null && ilacBitimTarih.HastaSoyad != null ? ilacBitimTarih.HastaSoyad : string.Empty;
			string ilacBitisTarihFormatted = null;
			if (ilacBitimTarih != null && ilacBitimTarih.IlacBitisTarih != null)
			{
				// An end date that does not parse under the current culture leaves the value null,
				// so the right field of row two stays empty; a parsed date is written with
				// two-digit day and month and a four-digit year.
				if (DateTime.TryParse(ilacBitimTarih.IlacBitisTarih, out DateTime parsedDate))
					ilacBitisTarihFormatted = parsedDate.ToString("dd.MM.yyyy");
			}
			// Product names are cut to their first 35 characters; a 40-character name keeps only
			// characters 1 to 35.
			string truncatedUrunAdi = item != null && item.urun_adi != null
                ? (item.urun_adi.Length > 35 ? item.urun_adi.Substring(0, 35) : item.urun_adi)
                : string.Empty;

            txt1SatirSol.Text = (hastaAdi + " " + hastaSoyadi).Trim();
            // Unlike the end date, today's date has no zero padding: day 5 of month 3 gives "5.3."
            // followed by the year.
            txt1SatirSag.Text = $"{DateTime.Now.Day}.{DateTime.Now.Month}.{DateTime.Now.Year}";
            txt2SatirSol.Text = truncatedUrunAdi;
            txt2SatirSag.Text = ilacBitisTarihFormatted;
            txt3Satir.Text = item.kullanimAmaci;
            // Preparation text, usage warning and treatment scheme are joined with line breaks,
            // and empty parts are skipped. With only a warning and a scheme, the result is the
            // warning, one newline, then the scheme, with no leading newline.
            string body = item.hazirlamaKullanimSekli;
			if (!string.IsNullOrEmpty(item.kullanimUyarisi))
			{
				if (!string.IsNullOrEmpty(body))
				{
					body += Environment.NewLine;
				}
				body += item.kullanimUyarisi;
			}
			if (!string.IsNullOrEmpty(item.tedaviSemasi))
			{
				if (!string.IsNullOrEmpty(body))
				{
					body += Environment.NewLine;
				}
				body += item.tedaviSemasi;
			}
			txtBody.Text = body;
            // The footer is written only when the pharmacy-name setting is exactly true.
            if (Konfigurasyon.GetInstance().TorbetixAyar.EczaneAdiGorunsun == true)
                txt5Satir.Text = Konfigurasyon.GetInstance().EtiketFooter;

            // Runs after the texts are filled, so fonts and alignment are applied to the populated
            // fields.
            UpdateMemos();
        }

        /// <summary>
        /// When the fetch fails, both Satirlar and the field fonts keep their previous values.
        /// </summary>
        public void UpdateMemos()
        {
            Response<List<EtiketAyarSatir>> result = PrintOperation.getEtiketAyar(_etiketBilgisi.EtiketTipi);
            if (result.Status)
            {
                _etiketBilgisi.Satirlar = result.Data;
                foreach (EtiketAyarSatir etiket in _etiketBilgisi.Satirlar)
                {
                    SetEtiketAyarToMemo(etiket);
                }
            }
        }
        /// <summary>
        /// The stored size gets an offset before it is compared: fontSize 8 becomes 11.5 for the
        /// body field and 10.25 for every other field. A new Font is created only when the name,
        /// style or size (beyond 0.01) differs, so repeated calls with the same settings keep the
        /// current Font object.
        /// </summary>
        private void SetEtiketAyarToMemo(EtiketAyarSatir etiket)
        {
			if (etiket == null) return;
			if (!_satirText.TryGetValue(etiket.rowName, out MemoEdit memo)) return;
			Font currentFont = memo.Font;
			string targetFontName = etiket.fontName;
			float targetSize = Convert.ToSingle(etiket.fontSize);
			FontStyle targetStyle = etiket.GetFontStyle();
			if (memo == txtBody)
			{
				targetSize += 3.5f;
			}
			else
			{
				targetSize += 2.25f;
			}
			bool needsFontUpdate = currentFont == null
					|| !string.Equals(currentFont.Name, targetFontName, StringComparison.Ordinal)
					|| Math.Abs(currentFont.Size - targetSize) >= 0.01f
					|| currentFont.Style != targetStyle;

			if (needsFontUpdate)
			{
				memo.Font = new Font(targetFontName, targetSize, targetStyle);
			}
			// Alignment is applied on every call, even when the font is unchanged.
			memo.Properties.Appearance.Options.UseTextOptions = true;
            memo.Properties.Appearance.TextOptions.HAlignment = etiket.GetAlignment();
        }
        private void InitializeEvents()
        {
            // The plus and minus buttons pass their clicks to this helper, which works on the text
            // of txtAdet.
            SayiArttirAzalt adetKontrol = new SayiArttirAzalt(txtAdet, 1, 1);
            btnAdetArti.Click += (s, e) => adetKontrol.Arttir();
            btnAdetEksi.Click += (s, e) => adetKontrol.Azalt();
        }
        /// <summary>
        /// Check locks the panel, the count controls and Print, leaving only Cancel usable among
        /// those; Cancel reverses exactly those flags. Design and pharmacist warning stay clickable
        /// in both states.
        /// </summary>
        private async void btnSolMenu_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            if (btn == btnCheck)
            {
                pnlMedulaEtiketIlac.Enabled = false;
                btnCheck.Enabled = false;
                btnCancel.Enabled = true;
                btnAdetArti.Enabled = false;
                txtAdet.Enabled = false;
                btnAdetEksi.Enabled = false;
                btnPrint.Enabled = false;
            }
            else if (btn == btnCancel)
            {
                pnlMedulaEtiketIlac.Enabled = true;
                btnCancel.Enabled = false;
                btnCheck.Enabled = true;
                btnAdetArti.Enabled = true;
                txtAdet.Enabled = true;
                btnAdetEksi.Enabled = true;
                btnPrint.Enabled = true;
            }
            else if (btn == btnDizayn)
            {
                // getEtiketBilgi returns the field itself, so the design form edits the shared
                // object; afterwards the layout is fetched again.
                EtiketBilgisi etiketBilgisi = getEtiketBilgi();
                Forms.frmMedulaIlacEtiket frmMedulaEtiket = new Forms.frmMedulaIlacEtiket(etiketBilgisi);
                // ShowDialog blocks until the form closes, so the layout is fetched again only
                // after any edits have been saved.
                frmMedulaEtiket.ShowDialog();
                frmMedulaEtiket.Dispose();
                UpdateMemos();
            }
            else if (btn == btnTebUyari)
            {
                // An empty or missing pharmacist warning opens nothing.
                if (!string.IsNullOrEmpty(_urunListeEtiketSorgu.uyariEczaci))
                {
                    var eczaciUyari_Model = new List<Eczaci_Uyari_Model>();
                    eczaciUyari_Model.Add(new Eczaci_Uyari_Model()
                    {
                        EczaciUyari = _urunListeEtiketSorgu.uyariEczaci ?? "",
                        HastaUyari = _urunListeEtiketSorgu.uyariHasta ?? "",
                        IlacAdi = _urunListeEtiketSorgu.urun_adi ?? "",
                        DozajInput = _urunListeEtiketSorgu.onerilenDoz ?? ""
                    });
                    // The form is shown modeless, so several warning windows can be open at once.
                    Forms.frmEczaciUyari frmUyari = new Forms.frmEczaciUyari(eczaciUyari_Model, _urunListeEtiketSorgu.urun_adi);

                    frmUyari.Show();
                }
            }
            else if (btn == btnPrint)
            {
                // Takes the current texts and count at the moment of the click.
                EtiketBilgisi etiketBilgisi = getEtiketBilgi();
                Response<NoResponse> printResult = await PrintOperation.Print(etiketBilgisi);
                // A successful print shows nothing; only a failure shows its message in a dialog.
                if (!printResult.Status)
                {
                    TorbetixDialog.Show(printResult.Aciklama, "Bilgilendirme", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                }
            }
        }

        /// <summary>
        /// Searches the whole control tree by the panel's name and returns true while the label has
        /// not been locked by Check.
        /// </summary>
        public bool IsActive()
        {
            Control pnlEtiket = this.Controls.Find(nameof(pnlMedulaEtiketIlac), true).FirstOrDefault();
            return pnlEtiket.Enabled;
        }

        /// <summary>
        /// Each of the seven sections is expected to be present in Satirlar before the texts are
        /// copied into the matching rows.
        /// </summary>
        public EtiketBilgisi getEtiketBilgi()
        {
            _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.BirSag).FirstOrDefault().defaultText = txt1SatirSag.Text;
            _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.BirSol).FirstOrDefault().defaultText = txt1SatirSol.Text;
            _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.IkiSag).FirstOrDefault().defaultText = txt2SatirSag.Text;
            _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.IkiSol).FirstOrDefault().defaultText = txt2SatirSol.Text;
            _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Uc).FirstOrDefault().defaultText = txt3Satir.Text;
            _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Dort).FirstOrDefault().defaultText = txtBody.Text;
            _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Bes).FirstOrDefault().defaultText = txt5Satir.Text;
            var adet = 1;
            // An empty count or "0" prints one label; "3" prints three.
            if (txtAdet.Text.Length > 0 && txtAdet.Text != "0")
                adet = Convert.ToInt32(txtAdet.Text);
            _etiketBilgisi.Adet = adet;
            return _etiketBilgisi;
        }

        private void pnlMedulaEtiket_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Memo border handling
        /// <summary>
        /// Depth-first walk, so memos nested in the panel are reached as well; each one starts
        /// borderless and shows a border only while it has focus.
        /// </summary>
        private void HookMemoEditsRecursive(Control parent)
        {
            if (parent is MemoEdit memoEdit)
            {
                memoEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                memoEdit.Enter += Memo_EnterShowBorder;
                memoEdit.Leave += Memo_LeaveHideBorder;
            }

            foreach (Control child in parent.Controls)
                HookMemoEditsRecursive(child);
        }

        /// <summary>
        /// Border shown while the memo has focus.
        /// </summary>
        private void Memo_EnterShowBorder(object sender, EventArgs e)
        {
            if (sender is MemoEdit memo)
                memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
        }

        /// <summary>
        /// Border removed again once focus moves away.
        /// </summary>
        private void Memo_LeaveHideBorder(object sender, EventArgs e)
        {
            if (sender is MemoEdit memo)
                memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }
        #endregion
    }
}
