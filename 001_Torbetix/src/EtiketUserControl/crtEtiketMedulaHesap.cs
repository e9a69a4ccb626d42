/*
 * Shows an editable preview of a ten-part payment label for one cost record, lets the user lock or
 * edit it, change its design and print it. The constructor builds the controls, wires the buttons,
 * fills the text parts from the record, then loads the stored style for each part and applies it
 * to the matching memo. The shared _etiketBilgisi holds the per-row settings loaded by
 * UpdateMemos. getEtiketBilgi writes the current texts and copy count into it before it goes to
 * the design dialog or the printer.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Torbetix;
using Torbetix.Data;
using Torbetix.Data.Dto;
using Torbetix.Data.Extension;
using Torbetix.Data.SharedEvents;
using Torbetix.Forms;
using Torbetix.Model;
using Torbetix.Model.Enum;

namespace Torbetix.EtiketUserControl
{
	public class crtEtiketMedulaHesap : UserControl
	{
		private SimpleButton btnAdetArti;

		private SimpleButton btnAdetEksi;

		private TextEdit txtAdet;

		private SimpleButton btnPrint;

		private SimpleButton btnCancel;

		private SimpleButton btnCheck;

		private Panel pnlMedulaEtiketHesap;

		private MemoEdit txt8Satir;

		private MemoEdit txt7Satir;

		private MemoEdit txt6Satir;

		private MemoEdit txt5Satir;

		private MemoEdit txt4Satir;

		private MemoEdit txt3Satir;

		private MemoEdit txt2Satir;

		private MemoEdit txt1SatirSol;

		private MemoEdit txt9Satir;

		private MemoEdit txt1SatirSag;

		private SimpleButton btnDizayn;

		/// <summary>
		/// Maps each label row to its memo; SetEtiketAyarToMemo uses it to route settings, so rows
		/// missing from the map are never styled.
		/// </summary>
		private readonly Dictionary<EmSatirBolum, MemoEdit> _satirText;

		/// <summary>
		/// Single instance reused across calls: UpdateMemos replaces its Satirlar, and
		/// getEtiketBilgi mutates and returns it rather than a copy.
		/// </summary>
		protected EtiketBilgisi _etiketBilgisi;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Order matters: LoadData needs the designer controls, and _satirText must exist before
		/// UpdateMemos looks memos up in it.
		/// </summary>
		public crtEtiketMedulaHesap(MedulaMaliyet Maliyet)
		{
			InitializeComponent();
			InitializeDefaults();
			// LoadData ends by simulating a btnCheck click, so the control opens in the locked
			// state.
			LoadData(Maliyet);

			_etiketBilgisi = new EtiketBilgisi(EtiketTipi.MedulaHesapEtiket);
			_satirText = new Dictionary<EmSatirBolum, MemoEdit>
			{
				[EmSatirBolum.BirSol] = txt1SatirSol,
				[EmSatirBolum.BirSag] = txt1SatirSag,
				[EmSatirBolum.Iki] = txt2Satir,
				[EmSatirBolum.Uc] = txt3Satir,
				[EmSatirBolum.Dort] = txt4Satir,
				[EmSatirBolum.Bes] = txt5Satir,
				[EmSatirBolum.Alti] = txt6Satir,
				[EmSatirBolum.Yedi] = txt7Satir,
				[EmSatirBolum.Sekiz] = txt8Satir,
				[EmSatirBolum.Dokuz] = txt9Satir
			};

			UpdateMemos();
			// Runs over the top-level controls; the recursion reaches the memos nested inside the
			// panel.
			foreach (Control c in Controls) HookMemoEditsRecursive(c);
		}

		/// <summary>
		/// Public and also rerun after the design dialog closes; on a failed fetch, Satirlar and
		/// the memo styles keep their previous values.
		/// </summary>
		public void UpdateMemos()
		{
			Response<List<EtiketAyarSatir>> response = PrintOperation.getEtiketAyar(_etiketBilgisi.EtiketTipi);
			if (response.Status)
			{
				_etiketBilgisi.Satirlar = response.Data;
				foreach (EtiketAyarSatir q in _etiketBilgisi.Satirlar)
				{
					SetEtiketAyarToMemo(q);
				}
			}
		}

		private void SetEtiketAyarToMemo(EtiketAyarSatir etiket)
		{
			if (etiket == null) return;
			if (!_satirText.TryGetValue(etiket.rowName, out MemoEdit memoEdit)) return;

			// Mevcut font bilgilerini al
			var curFont = memoEdit.Font;

			// Programdan gelen font bilgileri
			var newFontName = etiket.fontName;
			var newFontSize = Convert.ToSingle(etiket.fontSize);
			var newFontStyle = etiket.GetFontStyle();

			// +2.25 font büyüklüğü ekleniyor
			newFontSize += 2.25f;

			// Compares against the size after the 2.25 offset, so a stored 10 matches a memo
			// already at 12.25 (difference under 0.01) and no new Font is created.
			bool isSame = curFont != null
				&& string.Equals(curFont.Name, newFontName, StringComparison.Ordinal)
				&& Math.Abs(curFont.Size - newFontSize) < 0.01f
				&& curFont.Style == newFontStyle;

			// Eğer font aynıysa yeniden oluşturma
			if (!isSame)
			{
				memoEdit.Font = new System.Drawing.Font(newFontName, newFontSize, newFontStyle);
			}

			// Text alignment'ı Properties.Appearance üzerinden uygulanıyor
			memoEdit.Properties.Appearance.Options.UseTextOptions = true;
			// Alignment is applied every time, even when the font was left unchanged.
			memoEdit.Properties.Appearance.TextOptions.HAlignment = etiket.GetAlignment();
		}


		private void LoadData(MedulaMaliyet m)
		{
			txt1SatirSol.Text = m.hastaAd + " " + m.hastaSoyad;
			txt1SatirSag.Text = DateTime.Now.ToString("dd.MM.yyyy");
			txt2Satir.Text = "Reçete No: " + m.ReceteNo;

			// Clears every row first, so any row the branches below do not write shows empty
			// instead of its designer placeholder text.
			txt3Satir.Text = "";
			txt4Satir.Text = "";
			txt5Satir.Text = "";
			txt6Satir.Text = "";
			txt7Satir.Text = "";
			txt8Satir.Text = "";
			txt9Satir.Text = "";
			
			// A non-zero rec_kat_pay selects the six-line layout on rows 3–8 with the
			// payroll-deduction heading and the _maas examination value. Otherwise the five-line
			// layout on rows 3–7 uses the _elden values and leaves row 8 blank.
			if (m.rec_kat_pay != 0)
			{
				txt3Satir.Text = "MAAŞTAN KESİLECEK";
				txt4Satir.Text = "İlaç Katılım Payı = " + m.il_kat_pay_tutar.ToString();
				txt5Satir.Text = "Kutu başı ücreti = " + m.rec_kat_pay.ToString();
				txt6Satir.Text = "Geçmişten gelen muayene = " + m.mua_kat_pay_maas.ToString();
				txt7Satir.Text = "Fiyat Farkı = " + m.fiyat_farki.ToString();
				txt8Satir.Text = "ÖDEMENİZ GEREKEN = " + m.hastanin_odeyecegi_tutar.ToString();
			}
			else
			{
				txt3Satir.Text = "İlaç Katılım Payı = " + m.il_kat_pay_tutar.ToString();
				txt4Satir.Text = "Kutu başı ücreti = " + m.rec_kat_pay_elden.ToString();
				txt5Satir.Text = "Geçmişten gelen muayene = " + m.mua_kat_pay_elden.ToString();
				txt6Satir.Text = "Fiyat Farkı = " + m.fiyat_farki.ToString(); ;
				txt7Satir.Text = "ÖDEMENİZ GEREKEN = " + m.hastanin_odeyecegi_tutar.ToString();
				txt8Satir.Text = "";
			}

			// Row 9 gets the footer text only when this setting is true; otherwise it stays empty
			// from the clearing above.
			if (Konfigurasyon.GetInstance().TorbetixAyar.EczaneAdiGorunsun == true)
				txt9Satir.Text = Konfigurasyon.GetInstance().EtiketFooter;

			btnSolMenu_Click(btnCheck, null);
		}


		private void InitializeDefaults()
		{
			// Both count buttons delegate to this helper bound to txtAdet, which is created once
			// per control.
			SayiArttirAzalt adetKontrol = new SayiArttirAzalt(txtAdet, 1, 1);
			btnAdetArti.Click += delegate { adetKontrol.Arttir(); };
			btnAdetEksi.Click += delegate { adetKontrol.Azalt(); };

			txt1SatirSol.BackColor = System.Drawing.Color.FromArgb(252, 192, 3);
			txt1SatirSag.BackColor = System.Drawing.Color.FromArgb(252, 192, 3);
			txt2Satir.BackColor = System.Drawing.Color.FromArgb(252, 192, 3);
			txt3Satir.BackColor = System.Drawing.Color.FromArgb(252, 192, 3);
			txt4Satir.BackColor = System.Drawing.Color.FromArgb(252, 192, 3);
			txt5Satir.BackColor = System.Drawing.Color.FromArgb(252, 192, 3);
			txt6Satir.BackColor = System.Drawing.Color.FromArgb(252, 192, 3);
			txt7Satir.BackColor = System.Drawing.Color.FromArgb(252, 192, 3);
			txt8Satir.BackColor = System.Drawing.Color.FromArgb(252, 192, 3);
			txt9Satir.BackColor = System.Drawing.Color.FromArgb(252, 192, 3);

			// All four buttons share one handler that branches on the sender.
			foreach (var b in new[] { btnCheck, btnCancel, btnDizayn, btnPrint })
				b.Click += btnSolMenu_Click;
		}


		/// <summary>
		/// Check locks the preview: the panel is disabled and only Cancel stays enabled. Cancel
		/// unlocks it and re-enables the other buttons.
		/// </summary>
		private async void btnSolMenu_Click(object sender, EventArgs e)
		{
			if (sender is SimpleButton btn)
			{
				if (btn == btnCheck)
				{
					pnlMedulaEtiketHesap.Enabled = false;

					btnCheck.Enabled = false;

					btnCancel.Enabled = true;
					btnDizayn.Enabled = false;
					btnAdetArti.Enabled = false;
					txtAdet.Enabled = false;
					btnAdetEksi.Enabled = false;
					btnPrint.Enabled = false;
				}
				else if (btn == btnCancel)
				{
					pnlMedulaEtiketHesap.Enabled = true;

					btnCancel.Enabled = false;

					btnCheck.Enabled = true;
					btnDizayn.Enabled = true;
					btnAdetArti.Enabled = true;
					txtAdet.Enabled = true;
					btnAdetEksi.Enabled = true;
					btnPrint.Enabled = true;
				}
				else if (btn == btnDizayn)
				{
					EtiketBilgisi etiketBilgisi = getEtiketBilgi();
					frmMedulaHesapEtiket frmEtiket = new frmMedulaHesapEtiket(etiketBilgisi);
					frmEtiket.ShowDialog();
					// A form shown with ShowDialog is not disposed on close, so it is disposed
					// here.
					frmEtiket.Dispose();
					// Reloads settings so whatever the dialog stored is reflected in the memo
					// fonts and alignment.
					UpdateMemos();
				}
				else if (btn == btnPrint) //yazdırma
				{
					EtiketBilgisi etiketBilgisi = getEtiketBilgi();
					// Awaited so the UI thread stays free while printing; a message appears only
					// when the result reports failure.
					var result = await PrintOperation.Print(etiketBilgisi);
					if (!result.Status)
						TorbetixDialog.Show(result.Aciklama, "Bilgilendirme", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
				}
			}
		}

		/// <summary>
		/// Memos start borderless and show a 3D border only while focused.
		/// </summary>
		private void HookMemoEditsRecursive(Control parent)
		{
			if (parent is MemoEdit memo)
			{
				memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				memo.Enter += Memo_EnterShowBorder;
				memo.Leave += Memo_LeaveHideBorder;
			}

			foreach (Control child in parent.Controls)
				HookMemoEditsRecursive(child);
		}
		private void Memo_EnterShowBorder(object sender, EventArgs e)
		{
			if (sender is MemoEdit memo) memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
		}
		private void Memo_LeaveHideBorder(object sender, EventArgs e)
		{
			if (sender is MemoEdit memo) memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		}

		/// <summary>
		/// Expects all ten rows to be present in Satirlar, since each lookup result is dereferenced
		/// directly.
		/// </summary>
		public EtiketBilgisi getEtiketBilgi()
		{
			EtiketAyarSatir sag = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.BirSag).FirstOrDefault();
			sag.defaultText = txt1SatirSag.Text;

			EtiketAyarSatir sol = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.BirSol).FirstOrDefault();
			sol.defaultText = txt1SatirSol.Text;

			EtiketAyarSatir s2 = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Iki).FirstOrDefault();
			s2.defaultText = txt2Satir.Text;

			EtiketAyarSatir s3 = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Uc).FirstOrDefault();
			s3.defaultText = txt3Satir.Text;

			EtiketAyarSatir s4 = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Dort).FirstOrDefault();
			s4.defaultText = txt4Satir.Text;

			EtiketAyarSatir s5 = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Bes).FirstOrDefault();
			s5.defaultText = txt5Satir.Text;

			EtiketAyarSatir s6 = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Alti).FirstOrDefault();
			s6.defaultText = txt6Satir.Text;

			EtiketAyarSatir s7 = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Yedi).FirstOrDefault();
			s7.defaultText = txt7Satir.Text;

			EtiketAyarSatir s8 = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Sekiz).FirstOrDefault();
			s8.defaultText = txt8Satir.Text;

			EtiketAyarSatir s9 = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Dokuz).FirstOrDefault();
			s9.defaultText = txt9Satir.Text;

			int adet = 1;
			// An empty box or "0" gives a count of 1; "3" gives 3.
			if (txtAdet.Text.Length > 0 && txtAdet.Text != "0") adet = Convert.ToInt32(txtAdet.Text);
			_etiketBilgisi.Adet = adet;

			return _etiketBilgisi;
		}

		/// <summary>
		/// True while the panel is enabled, meaning the preview has not been locked with btnCheck;
		/// the panel is found by name through a recursive search.
		/// </summary>
		public bool IsActive()
		{
			Control control = Controls.Find("pnlMedulaEtiketHesap", true).FirstOrDefault();
			return control.Enabled;
		}




		#region Designer Codes

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout; the memo EditValue placeholders are overwritten by LoadData, and the
		/// button states set here are then overridden by LoadData's simulated Check click.
		/// </summary>
		private void InitializeComponent()
		{
			txtAdet = new DevExpress.XtraEditors.TextEdit();
			pnlMedulaEtiketHesap = new System.Windows.Forms.Panel();
			txt1SatirSag = new DevExpress.XtraEditors.MemoEdit();
			txt9Satir = new DevExpress.XtraEditors.MemoEdit();
			txt8Satir = new DevExpress.XtraEditors.MemoEdit();
			txt7Satir = new DevExpress.XtraEditors.MemoEdit();
			txt6Satir = new DevExpress.XtraEditors.MemoEdit();
			txt5Satir = new DevExpress.XtraEditors.MemoEdit();
			txt4Satir = new DevExpress.XtraEditors.MemoEdit();
			txt3Satir = new DevExpress.XtraEditors.MemoEdit();
			txt2Satir = new DevExpress.XtraEditors.MemoEdit();
			txt1SatirSol = new DevExpress.XtraEditors.MemoEdit();
			btnDizayn = new DevExpress.XtraEditors.SimpleButton();
			btnCancel = new DevExpress.XtraEditors.SimpleButton();
			btnCheck = new DevExpress.XtraEditors.SimpleButton();
			btnPrint = new DevExpress.XtraEditors.SimpleButton();
			btnAdetArti = new DevExpress.XtraEditors.SimpleButton();
			btnAdetEksi = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)txtAdet.Properties).BeginInit();
			pnlMedulaEtiketHesap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txt1SatirSag.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt9Satir.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt8Satir.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt7Satir.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt6Satir.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt5Satir.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt4Satir.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt3Satir.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt2Satir.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt1SatirSol.Properties).BeginInit();
			SuspendLayout();
			// 
			// txtAdet
			// 
			txtAdet.EditValue = "1";
			txtAdet.Location = new System.Drawing.Point(2, 109);
			txtAdet.Name = "txtAdet";
			txtAdet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			txtAdet.Properties.Appearance.Options.UseFont = true;
			txtAdet.Properties.Appearance.Options.UseTextOptions = true;
			txtAdet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtAdet.Properties.AutoHeight = false;
			txtAdet.Properties.Mask.EditMask = "d";
			txtAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtAdet.Size = new System.Drawing.Size(24, 23);
			txtAdet.TabIndex = 71;
			// 
			// pnlMedulaEtiketHesap
			// 
			pnlMedulaEtiketHesap.BackColor = System.Drawing.Color.FromArgb(252, 192, 3);
			pnlMedulaEtiketHesap.Controls.Add(txt1SatirSag);
			pnlMedulaEtiketHesap.Controls.Add(txt9Satir);
			pnlMedulaEtiketHesap.Controls.Add(txt8Satir);
			pnlMedulaEtiketHesap.Controls.Add(txt7Satir);
			pnlMedulaEtiketHesap.Controls.Add(txt6Satir);
			pnlMedulaEtiketHesap.Controls.Add(txt5Satir);
			pnlMedulaEtiketHesap.Controls.Add(txt4Satir);
			pnlMedulaEtiketHesap.Controls.Add(txt3Satir);
			pnlMedulaEtiketHesap.Controls.Add(txt2Satir);
			pnlMedulaEtiketHesap.Controls.Add(txt1SatirSol);
			pnlMedulaEtiketHesap.Location = new System.Drawing.Point(34, 0);
			pnlMedulaEtiketHesap.Name = "pnlMedulaEtiketHesap";
			pnlMedulaEtiketHesap.Size = new System.Drawing.Size(318, 208);
			pnlMedulaEtiketHesap.TabIndex = 87;
			// 
			// txt1SatirSag
			// 
			txt1SatirSag.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			txt1SatirSag.EditValue = "txt1SatirSag";
			txt1SatirSag.Location = new System.Drawing.Point(220, 1);
			txt1SatirSag.Name = "txt1SatirSag";
			txt1SatirSag.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			txt1SatirSag.Size = new System.Drawing.Size(95, 22);
			txt1SatirSag.TabIndex = 215;
			txt1SatirSag.Tag = "1.SatırSag";
			// 
			// txt9Satir
			// 
			txt9Satir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txt9Satir.EditValue = "txt9Satir";
			txt9Satir.Location = new System.Drawing.Point(3, 185);
			txt9Satir.Name = "txt9Satir";
			txt9Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			txt9Satir.Size = new System.Drawing.Size(312, 22);
			txt9Satir.TabIndex = 214;
			txt9Satir.Tag = "1.Satır";
			// 
			// txt8Satir
			// 
			txt8Satir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txt8Satir.EditValue = "txt8Satir";
			txt8Satir.Location = new System.Drawing.Point(3, 162);
			txt8Satir.Name = "txt8Satir";
			txt8Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			txt8Satir.Size = new System.Drawing.Size(312, 22);
			txt8Satir.TabIndex = 213;
			txt8Satir.Tag = "8.Satır";
			// 
			// txt7Satir
			// 
			txt7Satir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txt7Satir.EditValue = "txt7Satir";
			txt7Satir.Location = new System.Drawing.Point(3, 139);
			txt7Satir.Name = "txt7Satir";
			txt7Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			txt7Satir.Size = new System.Drawing.Size(312, 22);
			txt7Satir.TabIndex = 212;
			txt7Satir.Tag = "1.Satır";
			// 
			// txt6Satir
			// 
			txt6Satir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txt6Satir.EditValue = "txt6Satir";
			txt6Satir.Location = new System.Drawing.Point(3, 116);
			txt6Satir.Name = "txt6Satir";
			txt6Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			txt6Satir.Size = new System.Drawing.Size(312, 22);
			txt6Satir.TabIndex = 211;
			txt6Satir.Tag = "6.Satır";
			// 
			// txt5Satir
			// 
			txt5Satir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txt5Satir.EditValue = "txt5Satir";
			txt5Satir.Location = new System.Drawing.Point(3, 93);
			txt5Satir.Name = "txt5Satir";
			txt5Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			txt5Satir.Size = new System.Drawing.Size(312, 22);
			txt5Satir.TabIndex = 210;
			txt5Satir.Tag = "5.Satır";
			// 
			// txt4Satir
			// 
			txt4Satir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txt4Satir.EditValue = "txt4Satir";
			txt4Satir.Location = new System.Drawing.Point(3, 70);
			txt4Satir.Name = "txt4Satir";
			txt4Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			txt4Satir.Size = new System.Drawing.Size(312, 22);
			txt4Satir.TabIndex = 209;
			txt4Satir.Tag = "4.Satır";
			// 
			// txt3Satir
			// 
			txt3Satir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txt3Satir.EditValue = "txt3Satir";
			txt3Satir.Location = new System.Drawing.Point(3, 47);
			txt3Satir.Name = "txt3Satir";
			txt3Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			txt3Satir.Size = new System.Drawing.Size(312, 22);
			txt3Satir.TabIndex = 208;
			txt3Satir.Tag = "3.Satır";
			// 
			// txt2Satir
			// 
			txt2Satir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txt2Satir.EditValue = "txt2Satir";
			txt2Satir.Location = new System.Drawing.Point(3, 24);
			txt2Satir.Name = "txt2Satir";
			txt2Satir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			txt2Satir.Size = new System.Drawing.Size(312, 22);
			txt2Satir.TabIndex = 207;
			txt2Satir.Tag = "2.Satır";
			// 
			// txt1SatirSol
			// 
			txt1SatirSol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txt1SatirSol.EditValue = "txt1SatirSol";
			txt1SatirSol.Location = new System.Drawing.Point(3, 1);
			txt1SatirSol.Name = "txt1SatirSol";
			txt1SatirSol.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			txt1SatirSol.Size = new System.Drawing.Size(216, 22);
			txt1SatirSol.TabIndex = 206;
			txt1SatirSol.Tag = "1.Satır";
			// 
			// btnDizayn
			// 
			btnDizayn.Appearance.BackColor = System.Drawing.Color.Transparent;
			btnDizayn.Appearance.BackColor2 = System.Drawing.Color.Transparent;
			btnDizayn.Appearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
			btnDizayn.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
			btnDizayn.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
			btnDizayn.Appearance.Options.UseBackColor = true;
			btnDizayn.Appearance.Options.UseBorderColor = true;
			btnDizayn.Appearance.Options.UseFont = true;
			btnDizayn.Appearance.Options.UseForeColor = true;
			btnDizayn.Appearance.Options.UseTextOptions = true;
			btnDizayn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			btnDizayn.Enabled = false;
			btnDizayn.Image = Torbetix.Properties.Resources.design2;
			btnDizayn.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			btnDizayn.Location = new System.Drawing.Point(2, 58);
			btnDizayn.LookAndFeel.SkinName = "Office 2013";
			btnDizayn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			btnDizayn.LookAndFeel.UseDefaultLookAndFeel = false;
			btnDizayn.Name = "btnDizayn";
			btnDizayn.Size = new System.Drawing.Size(23, 24);
			btnDizayn.TabIndex = 88;
			btnDizayn.Text = "-";
			// 
			// btnCancel
			// 
			btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
			btnCancel.Appearance.BackColor2 = System.Drawing.Color.Transparent;
			btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
			btnCancel.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
			btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
			btnCancel.Appearance.Options.UseBackColor = true;
			btnCancel.Appearance.Options.UseBorderColor = true;
			btnCancel.Appearance.Options.UseFont = true;
			btnCancel.Appearance.Options.UseForeColor = true;
			btnCancel.Appearance.Options.UseTextOptions = true;
			btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			btnCancel.Enabled = false;
			btnCancel.Image = Torbetix.Properties.Resources.icons8_delete_24__5_;
			btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			btnCancel.Location = new System.Drawing.Point(2, 32);
			btnCancel.LookAndFeel.SkinName = "Office 2013";
			btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(23, 23);
			btnCancel.TabIndex = 76;
			btnCancel.Text = "-";
			// 
			// btnCheck
			// 
			btnCheck.Appearance.BackColor = System.Drawing.Color.Transparent;
			btnCheck.Appearance.BackColor2 = System.Drawing.Color.Transparent;
			btnCheck.Appearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
			btnCheck.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
			btnCheck.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
			btnCheck.Appearance.Options.UseBackColor = true;
			btnCheck.Appearance.Options.UseBorderColor = true;
			btnCheck.Appearance.Options.UseFont = true;
			btnCheck.Appearance.Options.UseForeColor = true;
			btnCheck.Appearance.Options.UseTextOptions = true;
			btnCheck.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			btnCheck.Image = Torbetix.Properties.Resources.icons8_ok_24;
			btnCheck.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			btnCheck.Location = new System.Drawing.Point(2, 6);
			btnCheck.LookAndFeel.SkinName = "Office 2013";
			btnCheck.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			btnCheck.LookAndFeel.UseDefaultLookAndFeel = false;
			btnCheck.Name = "btnCheck";
			btnCheck.Size = new System.Drawing.Size(23, 22);
			btnCheck.TabIndex = 75;
			btnCheck.Text = "-";
			// 
			// btnPrint
			// 
			btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(73, 130, 228);
			btnPrint.Appearance.BackColor2 = System.Drawing.Color.FromArgb(73, 130, 228);
			btnPrint.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
			btnPrint.Appearance.ForeColor = System.Drawing.Color.White;
			btnPrint.Appearance.Options.UseBackColor = true;
			btnPrint.Appearance.Options.UseFont = true;
			btnPrint.Appearance.Options.UseForeColor = true;
			btnPrint.Appearance.Options.UseTextOptions = true;
			btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			btnPrint.Image = Torbetix.Properties.Resources.icons8_printer_16;
			btnPrint.Location = new System.Drawing.Point(2, 156);
			btnPrint.LookAndFeel.SkinName = "Office 2013";
			btnPrint.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			btnPrint.LookAndFeel.UseDefaultLookAndFeel = false;
			btnPrint.Name = "btnPrint";
			btnPrint.Size = new System.Drawing.Size(24, 24);
			btnPrint.TabIndex = 74;
			// 
			// btnAdetArti
			// 
			btnAdetArti.Appearance.BackColor = System.Drawing.Color.FromArgb(73, 130, 228);
			btnAdetArti.Appearance.BackColor2 = System.Drawing.Color.FromArgb(73, 130, 228);
			btnAdetArti.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
			btnAdetArti.Appearance.ForeColor = System.Drawing.Color.White;
			btnAdetArti.Appearance.Options.UseBackColor = true;
			btnAdetArti.Appearance.Options.UseFont = true;
			btnAdetArti.Appearance.Options.UseForeColor = true;
			btnAdetArti.Appearance.Options.UseTextOptions = true;
			btnAdetArti.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			btnAdetArti.Image = Torbetix.Properties.Resources.glypplus16;
			btnAdetArti.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			btnAdetArti.Location = new System.Drawing.Point(2, 87);
			btnAdetArti.LookAndFeel.SkinName = "Office 2013";
			btnAdetArti.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			btnAdetArti.LookAndFeel.UseDefaultLookAndFeel = false;
			btnAdetArti.Name = "btnAdetArti";
			btnAdetArti.Size = new System.Drawing.Size(24, 22);
			btnAdetArti.TabIndex = 73;
			btnAdetArti.Text = "-";
			// 
			// btnAdetEksi
			// 
			btnAdetEksi.Appearance.BackColor = System.Drawing.Color.FromArgb(73, 130, 228);
			btnAdetEksi.Appearance.BackColor2 = System.Drawing.Color.FromArgb(73, 130, 228);
			btnAdetEksi.Appearance.Font = new System.Drawing.Font("Verdana", 8.25f);
			btnAdetEksi.Appearance.ForeColor = System.Drawing.Color.White;
			btnAdetEksi.Appearance.Options.UseBackColor = true;
			btnAdetEksi.Appearance.Options.UseFont = true;
			btnAdetEksi.Appearance.Options.UseForeColor = true;
			btnAdetEksi.Appearance.Options.UseTextOptions = true;
			btnAdetEksi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			btnAdetEksi.Image = Torbetix.Properties.Resources.icons8_minus_16__1_;
			btnAdetEksi.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			btnAdetEksi.Location = new System.Drawing.Point(2, 133);
			btnAdetEksi.LookAndFeel.SkinName = "Office 2013";
			btnAdetEksi.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			btnAdetEksi.LookAndFeel.UseDefaultLookAndFeel = false;
			btnAdetEksi.Name = "btnAdetEksi";
			btnAdetEksi.Size = new System.Drawing.Size(24, 22);
			btnAdetEksi.TabIndex = 72;
			// 
			// crtEtiketMedulaHesap
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(btnDizayn);
			Controls.Add(pnlMedulaEtiketHesap);
			Controls.Add(btnCancel);
			Controls.Add(btnCheck);
			Controls.Add(btnPrint);
			Controls.Add(btnAdetArti);
			Controls.Add(btnAdetEksi);
			Controls.Add(txtAdet);
			Name = "crtEtiketMedulaHesap";
			Size = new System.Drawing.Size(354, 210);
			((System.ComponentModel.ISupportInitialize)txtAdet.Properties).EndInit();
			pnlMedulaEtiketHesap.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txt1SatirSag.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt9Satir.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt8Satir.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt7Satir.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt6Satir.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt5Satir.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt4Satir.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt3Satir.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt2Satir.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txt1SatirSol.Properties).EndInit();
			ResumeLayout(false);
		}
		#endregion

	}
}
