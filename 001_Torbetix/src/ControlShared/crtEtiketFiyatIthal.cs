/*
 * A WinForms user control that shows the four editable text lines of an imported-goods price
 * label. It fills them from a shelf-label DTO and lets the user set a copy count, lock the card,
 * open a design dialog or print. The constructor builds the controls, wires the buttons, creates
 * the label settings object, maps each row section to its memo, then loads the DTO. getEtiketBilgi
 * copies the memo texts and the count into the shared _etiketBilgisi before design or print.
 * UpdateMemos reloads row settings from PrintOperation and applies their font and alignment to the
 * mapped memos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Torbetix.Data;
using Torbetix.Data.Extension;
using Torbetix.Forms;
using Torbetix.Data.Dto;
using Torbetix.Model;
using Torbetix.Model.Dto;
using Torbetix.Model.Enum;

namespace Torbetix.ControlShared
{
    public class crtEtiketFiyatIthal : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Row section to memo editor map, read by SetEtiketAyarToMemo, which skips any settings
        /// row whose section has no entry here.
        /// </summary>
        readonly Dictionary<EmSatirBolum, DevExpress.XtraEditors.MemoEdit> _satirText;
        /// <summary>
        /// Shared label state: getEtiketBilgi writes texts and count into it, UpdateMemos replaces
        /// its Satirlar, and the same instance goes to the design dialog and to printing.
        /// </summary>
        protected EtiketBilgisi _etiketBilgisi;
        DevExpress.XtraEditors.SimpleButton btnDizayn;
        System.Windows.Forms.Panel pnlFiyatEtiket;
        DevExpress.XtraEditors.MemoEdit txt4Satir;
        DevExpress.XtraEditors.MemoEdit txt3Satir;
        DevExpress.XtraEditors.MemoEdit txt1Satir;
        DevExpress.XtraEditors.MemoEdit txt2Satir;
        DevExpress.XtraEditors.SimpleButton btnTebUyari;
        DevExpress.XtraEditors.SimpleButton btnCancel;
        DevExpress.XtraEditors.SimpleButton btnCheck;
        DevExpress.XtraEditors.SimpleButton btnPrint;
        DevExpress.XtraEditors.SimpleButton btnAdetArti;
        DevExpress.XtraEditors.SimpleButton btnAdetEksi;
        DevExpress.XtraEditors.TextEdit txtAdet;
        private System.ComponentModel.IContainer components = null;

        public crtEtiketFiyatIthal(RafEtiketDto dto)
        {
            // Must run before InitializeDefaults, which sets colors and handlers on the controls
            // created here.
            InitializeComponent();
            InitializeDefaults();

            _etiketBilgisi = new EtiketBilgisi(EtiketTipi.FiyatEtiketIthal);
            // The map must exist before setFiyatEtiketIthalDto runs, because that call reaches
            // SetEtiketAyarToMemo, which reads _satirText; a null dictionary there would throw.
            _satirText = new Dictionary<EmSatirBolum, DevExpress.XtraEditors.MemoEdit>
            {
                { EmSatirBolum.Bir, txt1Satir },
                { EmSatirBolum.Iki, txt2Satir },
                { EmSatirBolum.Uc, txt3Satir },
                { EmSatirBolum.Dort, txt4Satir }
            };
            setFiyatEtiketIthalDto(dto);
        }

        void InitializeDefaults()
        {
            txt1Satir.BackColor = Color.Yellow;
            txt2Satir.BackColor = Color.Yellow;
            txt3Satir.BackColor = Color.Yellow;
            txt4Satir.BackColor = Color.Yellow;

            // Event handler'ları
            foreach (var btn in new[] { btnCheck, btnCancel, btnDizayn, btnTebUyari, btnPrint })
            {
                // All five buttons share one handler, which branches on the sender.
                btn.Click += btnSolMenu_Click;
            }
            // The copy count is stepped by 1, starting from 1, as on the other cards.
            var adetKontrol = new Torbetix.Data.SharedEvents.SayiArttirAzalt(txtAdet, 1m, 1m);
            btnAdetArti.Click += (s, e) => adetKontrol.Arttir();
            btnAdetEksi.Click += (s, e) => adetKontrol.Azalt();
        }

        public EtiketBilgisi getEtiketBilgi()
        {
            // Expects Satirlar to hold a row for each of the four sections; FirstOrDefault yields
            // null for a missing one.
            var satir1 = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Bir).FirstOrDefault();
            satir1.defaultText = txt1Satir.Text;
            var satir2 = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Iki).FirstOrDefault();
            satir2.defaultText = txt2Satir.Text;
            var satir3 = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Uc).FirstOrDefault();
            satir3.defaultText = txt3Satir.Text;
            var satir4 = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Dort).FirstOrDefault();
            satir4.defaultText = txt4Satir.Text;

            int adet = 1;
            // An empty box or "0" keeps the count at 1; for example "" gives 1 and "5" gives 5.
            if (txtAdet.Text.Length > 0 && txtAdet.Text != "0")
                adet = Convert.ToInt32(txtAdet.Text);

            // The same instance is returned, so callers and the design dialog work on the object
            // this control keeps.
            _etiketBilgisi.Adet = adet;
            return _etiketBilgisi;
        }

        private async void btnSolMenu_Click(object sender, EventArgs e)
        {
            var btn = sender as DevExpress.XtraEditors.SimpleButton;

            if (btn == btnCheck)
            {
                // Check locks the label panel and the count and print controls, leaving only
                // Cancel enabled; IsActive then reports false. Cancel reverses every one of these
                // flags.
                pnlFiyatEtiket.Enabled = false;
                btnCheck.Enabled = false;
                btnCancel.Enabled = true;
                btnAdetArti.Enabled = false;
                txtAdet.Enabled = false;
                btnAdetEksi.Enabled = false;
                btnPrint.Enabled = false;
            }
            else if (btn == btnCancel)
            {
                pnlFiyatEtiket.Enabled = true;
                btnCancel.Enabled = false;
                btnCheck.Enabled = true;
                btnAdetArti.Enabled = true;
                txtAdet.Enabled = true;
                btnAdetEksi.Enabled = true;
                btnPrint.Enabled = true;
            }
            else if (btn == btnDizayn)
            {
                // The dialog gets the current texts; afterwards UpdateMemos reloads the row
                // settings so the memos show what the settings source now returns.
                var etiket = getEtiketBilgi();
                var frm = new frmFiyatEtiketIthal(etiket);
                frm.ShowDialog();
                frm.Dispose();
                UpdateMemos();
            }
            else if (btn == btnPrint)
            {
                var etiket = getEtiketBilgi();
                // On a failed status the returned Aciklama is shown to the user; on success
                // nothing is shown.
                var result = await PrintOperation.Print(etiket);
                if (!result.Status) //bir sorun olmuş
                {
                    TorbetixDialog.Show(result.Aciklama, "Bilgilendirme", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                }
            }
        }

        public void setFiyatEtiketIthalDto(RafEtiketDto dto)
        {
            txt1Satir.Text = dto.UrunAdi;
            txt2Satir.Text = dto.Fiyat;
            txt3Satir.Text = dto.FiyatKdv;
            // The fourth memo holds two values on separate lines.
            txt4Satir.Text = dto.MenseiUlke + Environment.NewLine + dto.FiyatTarihi; 
            UpdateMemos();
        }

        #region MEMO UPDATE (Performance + SRP)

        public void UpdateMemos()
        {
            var response = PrintOperation.getEtiketAyar(_etiketBilgisi.EtiketTipi);
            // On a failed response, Satirlar and the memo fonts stay as they were.
            if (response.Status)
            {
                _etiketBilgisi.Satirlar = response.Data;

                foreach (var etiket in _etiketBilgisi.Satirlar)
                {
                    SetEtiketAyarToMemo(etiket);
                }
            }
        }

        private void SetEtiketAyarToMemo(EtiketAyarSatir etiket)
        {
            if (etiket == null) return;
            if (!_satirText.TryGetValue(etiket.rowName, out var memo)) return;

            var currentFont = memo.Font;
            string fontFamily = etiket.fontName;
            float fontSize = Convert.ToSingle(etiket.fontSize);
            if (memo == txt1Satir)
            {
                fontSize = fontSize + 3;
            }
            else
            {
                fontSize = fontSize + 2.25f;
            }
            FontStyle fontStyle = etiket.GetFontStyle();

            // Sadece fark varsa yeniden oluştur (Performance)
            bool fontChanged = currentFont == null ||
                               !string.Equals(currentFont.Name, fontFamily, StringComparison.Ordinal) ||
                               Math.Abs(currentFont.Size - fontSize) >= 0.01f ||
                               currentFont.Style != fontStyle;

            // Sizes within 0.01 count as equal, so float noise from the offsets does not create a
            // new Font.
            if (fontChanged)
            {
                memo.Font = new Font(fontFamily, fontSize, fontStyle);
            }

            // Alignment is applied on every call, whether or not the font changed.
            memo.Properties.Appearance.Options.UseTextOptions = true;
            memo.Properties.Appearance.TextOptions.HAlignment = etiket.GetAlignment();
        }

        #endregion

        public bool IsActive()
        {
            // Finds the panel by name among all nested child controls; it returns false while the
            // card is locked by Check.
            var pnlFiyatEtiket = base.Controls.Find("pnlFiyatEtiket", true).FirstOrDefault();
            return pnlFiyatEtiket.Enabled;
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnDizayn = new DevExpress.XtraEditors.SimpleButton();
            pnlFiyatEtiket = new System.Windows.Forms.Panel();
            txt4Satir = new DevExpress.XtraEditors.MemoEdit();
            txt3Satir = new DevExpress.XtraEditors.MemoEdit();
            txt1Satir = new DevExpress.XtraEditors.MemoEdit();
            txt2Satir = new DevExpress.XtraEditors.MemoEdit();
            btnTebUyari = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnCheck = new DevExpress.XtraEditors.SimpleButton();
            btnPrint = new DevExpress.XtraEditors.SimpleButton();
            btnAdetArti = new DevExpress.XtraEditors.SimpleButton();
            btnAdetEksi = new DevExpress.XtraEditors.SimpleButton();
            txtAdet = new DevExpress.XtraEditors.TextEdit();
            pnlFiyatEtiket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt4Satir.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt3Satir.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt1Satir.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt2Satir.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAdet.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnDizayn
            // 
            btnDizayn.Appearance.BackColor = Color.Transparent;
            btnDizayn.Appearance.BackColor2 = Color.Transparent;
            btnDizayn.Appearance.BorderColor = Color.FromArgb(100, 100, 100);
            btnDizayn.Appearance.Font = new Font("Verdana", 8.25F);
            btnDizayn.Appearance.ForeColor = Color.FromArgb(100, 100, 100);
            btnDizayn.Appearance.Options.UseBackColor = true;
            btnDizayn.Appearance.Options.UseBorderColor = true;
            btnDizayn.Appearance.Options.UseFont = true;
            btnDizayn.Appearance.Options.UseForeColor = true;
            btnDizayn.Appearance.Options.UseTextOptions = true;
            btnDizayn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnDizayn.Image = Properties.Resources.design2;
            btnDizayn.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnDizayn.Location = new Point(4, 52);
            btnDizayn.LookAndFeel.SkinName = "Office 2013";
            btnDizayn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            btnDizayn.LookAndFeel.UseDefaultLookAndFeel = false;
            btnDizayn.Name = "btnDizayn";
            btnDizayn.Size = new Size(23, 24);
            btnDizayn.TabIndex = 204;
            btnDizayn.Text = "-";
            // 
            // pnlFiyatEtiket
            // 
            pnlFiyatEtiket.BackColor = Color.Yellow;
            pnlFiyatEtiket.Controls.Add(txt4Satir);
            pnlFiyatEtiket.Controls.Add(txt3Satir);
            pnlFiyatEtiket.Controls.Add(txt1Satir);
            pnlFiyatEtiket.Controls.Add(txt2Satir);
            pnlFiyatEtiket.Location = new Point(34, 3);
            pnlFiyatEtiket.Name = "pnlFiyatEtiket";
            pnlFiyatEtiket.Size = new Size(318, 205);
            pnlFiyatEtiket.TabIndex = 203;
            // 
            // txt4Satir
            // 
            txt4Satir.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txt4Satir.Location = new Point(2, 152);
            txt4Satir.Name = "txt4Satir";
            txt4Satir.Properties.ScrollBars = ScrollBars.None;
            txt4Satir.Size = new Size(313, 51);
            txt4Satir.TabIndex = 205;
            txt4Satir.Tag = "1.Satır";
            // 
            // txt3Satir
            // 
            txt3Satir.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txt3Satir.Location = new Point(1, 129);
            txt3Satir.Name = "txt3Satir";
            txt3Satir.Properties.ScrollBars = ScrollBars.None;
            txt3Satir.Size = new Size(314, 22);
            txt3Satir.TabIndex = 204;
            txt3Satir.Tag = "1.Satır";
            // 
            // txt1Satir
            // 
            txt1Satir.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txt1Satir.Location = new Point(2, 3);
            txt1Satir.Name = "txt1Satir";
            txt1Satir.Properties.ScrollBars = ScrollBars.None;
            txt1Satir.Size = new Size(313, 68);
            txt1Satir.TabIndex = 200;
            txt1Satir.Tag = "1.Satır";
            // 
            // txt2Satir
            // 
            txt2Satir.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txt2Satir.EditValue = "";
            txt2Satir.Location = new Point(2, 72);
            txt2Satir.Name = "txt2Satir";
            txt2Satir.Properties.Appearance.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            txt2Satir.Properties.Appearance.Options.UseFont = true;
            txt2Satir.Properties.ScrollBars = ScrollBars.None;
            txt2Satir.Size = new Size(314, 56);
            txt2Satir.TabIndex = 1;
            txt2Satir.Tag = "2.Satır";
            // 
            // btnTebUyari
            // 
            btnTebUyari.Appearance.BackColor = Color.Transparent;
            btnTebUyari.Appearance.BackColor2 = Color.Transparent;
            btnTebUyari.Appearance.BorderColor = Color.FromArgb(100, 100, 100);
            btnTebUyari.Appearance.Font = new Font("Verdana", 8.25F);
            btnTebUyari.Appearance.ForeColor = Color.FromArgb(100, 100, 100);
            btnTebUyari.Appearance.Options.UseBackColor = true;
            btnTebUyari.Appearance.Options.UseBorderColor = true;
            btnTebUyari.Appearance.Options.UseFont = true;
            btnTebUyari.Appearance.Options.UseForeColor = true;
            btnTebUyari.Appearance.Options.UseTextOptions = true;
            btnTebUyari.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnTebUyari.Image = Properties.Resources.icons8_e_24__1_;
            btnTebUyari.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnTebUyari.Location = new Point(4, 79);
            btnTebUyari.LookAndFeel.SkinName = "Office 2013";
            btnTebUyari.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            btnTebUyari.LookAndFeel.UseDefaultLookAndFeel = false;
            btnTebUyari.Name = "btnTebUyari";
            btnTebUyari.Size = new Size(23, 23);
            btnTebUyari.TabIndex = 202;
            btnTebUyari.Text = "-";
            // 
            // btnCancel
            // 
            btnCancel.Appearance.BackColor = Color.Transparent;
            btnCancel.Appearance.BackColor2 = Color.Transparent;
            btnCancel.Appearance.BorderColor = Color.FromArgb(100, 100, 100);
            btnCancel.Appearance.Font = new Font("Verdana", 8.25F);
            btnCancel.Appearance.ForeColor = Color.FromArgb(100, 100, 100);
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.Appearance.Options.UseBorderColor = true;
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.Appearance.Options.UseForeColor = true;
            btnCancel.Appearance.Options.UseTextOptions = true;
            btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnCancel.Enabled = false;
            btnCancel.Image = Properties.Resources.icons8_delete_24__5_;
            btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnCancel.Location = new Point(4, 29);
            btnCancel.LookAndFeel.SkinName = "Office 2013";
            btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(23, 23);
            btnCancel.TabIndex = 201;
            btnCancel.Text = "-";
            // 
            // btnCheck
            // 
            btnCheck.Appearance.BackColor = Color.Transparent;
            btnCheck.Appearance.BackColor2 = Color.Transparent;
            btnCheck.Appearance.BorderColor = Color.FromArgb(100, 100, 100);
            btnCheck.Appearance.Font = new Font("Verdana", 8.25F);
            btnCheck.Appearance.ForeColor = Color.FromArgb(100, 100, 100);
            btnCheck.Appearance.Options.UseBackColor = true;
            btnCheck.Appearance.Options.UseBorderColor = true;
            btnCheck.Appearance.Options.UseFont = true;
            btnCheck.Appearance.Options.UseForeColor = true;
            btnCheck.Appearance.Options.UseTextOptions = true;
            btnCheck.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnCheck.Image = Properties.Resources.icons8_ok_24;
            btnCheck.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnCheck.Location = new Point(4, 8);
            btnCheck.LookAndFeel.SkinName = "Office 2013";
            btnCheck.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            btnCheck.LookAndFeel.UseDefaultLookAndFeel = false;
            btnCheck.Name = "btnCheck";
            btnCheck.Size = new Size(23, 22);
            btnCheck.TabIndex = 200;
            btnCheck.Text = "-";
            // 
            // btnPrint
            // 
            btnPrint.Appearance.BackColor = Color.FromArgb(73, 130, 228);
            btnPrint.Appearance.BackColor2 = Color.FromArgb(73, 130, 228);
            btnPrint.Appearance.Font = new Font("Verdana", 8.25F);
            btnPrint.Appearance.ForeColor = Color.White;
            btnPrint.Appearance.Options.UseBackColor = true;
            btnPrint.Appearance.Options.UseFont = true;
            btnPrint.Appearance.Options.UseForeColor = true;
            btnPrint.Appearance.Options.UseTextOptions = true;
            btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnPrint.Image = Properties.Resources.icons8_printer_16;
            btnPrint.Location = new Point(4, 171);
            btnPrint.LookAndFeel.SkinName = "Office 2013";
            btnPrint.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            btnPrint.LookAndFeel.UseDefaultLookAndFeel = false;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(24, 24);
            btnPrint.TabIndex = 199;
            // 
            // btnAdetArti
            // 
            btnAdetArti.Appearance.BackColor = Color.FromArgb(73, 130, 228);
            btnAdetArti.Appearance.BackColor2 = Color.FromArgb(73, 130, 228);
            btnAdetArti.Appearance.Font = new Font("Verdana", 8.25F);
            btnAdetArti.Appearance.ForeColor = Color.White;
            btnAdetArti.Appearance.Options.UseBackColor = true;
            btnAdetArti.Appearance.Options.UseFont = true;
            btnAdetArti.Appearance.Options.UseForeColor = true;
            btnAdetArti.Appearance.Options.UseTextOptions = true;
            btnAdetArti.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnAdetArti.Image = Properties.Resources.glypplus16;
            btnAdetArti.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnAdetArti.Location = new Point(4, 106);
            btnAdetArti.LookAndFeel.SkinName = "Office 2013";
            btnAdetArti.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            btnAdetArti.LookAndFeel.UseDefaultLookAndFeel = false;
            btnAdetArti.Name = "btnAdetArti";
            btnAdetArti.Size = new Size(23, 22);
            btnAdetArti.TabIndex = 198;
            btnAdetArti.Text = "-";
            // 
            // btnAdetEksi
            // 
            btnAdetEksi.Appearance.BackColor = Color.FromArgb(73, 130, 228);
            btnAdetEksi.Appearance.BackColor2 = Color.FromArgb(73, 130, 228);
            btnAdetEksi.Appearance.Font = new Font("Verdana", 8.25F);
            btnAdetEksi.Appearance.ForeColor = Color.White;
            btnAdetEksi.Appearance.Options.UseBackColor = true;
            btnAdetEksi.Appearance.Options.UseFont = true;
            btnAdetEksi.Appearance.Options.UseForeColor = true;
            btnAdetEksi.Appearance.Options.UseTextOptions = true;
            btnAdetEksi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnAdetEksi.Image = Properties.Resources.icons8_minus_16__1_;
            btnAdetEksi.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnAdetEksi.Location = new Point(4, 148);
            btnAdetEksi.LookAndFeel.SkinName = "Office 2013";
            btnAdetEksi.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            btnAdetEksi.LookAndFeel.UseDefaultLookAndFeel = false;
            btnAdetEksi.Name = "btnAdetEksi";
            btnAdetEksi.Size = new Size(23, 22);
            btnAdetEksi.TabIndex = 197;
            // 
            // txtAdet
            // 
            txtAdet.EditValue = "1";
            txtAdet.Location = new Point(4, 128);
            txtAdet.Name = "txtAdet";
            txtAdet.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            txtAdet.Properties.Appearance.Options.UseFont = true;
            txtAdet.Properties.Appearance.Options.UseTextOptions = true;
            txtAdet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtAdet.Properties.AutoHeight = false;
            txtAdet.Properties.Mask.EditMask = "d";
            txtAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtAdet.Size = new Size(23, 23);
            txtAdet.TabIndex = 196;
            // 
            // crtEtiketFiyatIthal
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btnDizayn);
            Controls.Add(pnlFiyatEtiket);
            Controls.Add(btnTebUyari);
            Controls.Add(btnCancel);
            Controls.Add(btnCheck);
            Controls.Add(btnPrint);
            Controls.Add(btnAdetArti);
            Controls.Add(btnAdetEksi);
            Controls.Add(txtAdet);
            Name = "crtEtiketFiyatIthal";
            Size = new Size(356, 213);
            pnlFiyatEtiket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txt4Satir.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt3Satir.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt1Satir.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt2Satir.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAdet.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
