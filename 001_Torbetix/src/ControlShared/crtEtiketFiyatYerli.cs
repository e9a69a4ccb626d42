/*
 * A price-label card that shows four editable text lines and a picture, and lets the user lock the
 * card, open a design dialog, print copies and step the copy count. The constructor fills the
 * lines from a RafEtiketDto, then UpdateMemos loads the stored line settings for this label type
 * into _etiketBilgisi and styles each memo from them. getEtiketBilgi writes the current memo texts
 * and copy count back into that same object, which is then handed to the design dialog or to
 * PrintOperation.Print.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torbetix.Data;
using Torbetix.Data.Dto;
using Torbetix.Data.Extension;
using Torbetix.Forms;
using Torbetix.Model;
using Torbetix.Model.Dto;
using Torbetix.Model.Enum;
using Torbetix.Properties;

namespace Torbetix.ControlShared
{
    public partial class crtEtiketFiyatYerli : DevExpress.XtraEditors.XtraUserControl
    {
        public crtEtiketFiyatYerli(RafEtiketDto dto)
        {
            InitializeComponent();
            InitializeDefaults();
            _etiketBilgisi = new EtiketBilgisi(EtiketTipi.FiyatEtiketYerli);
            _satirText = new Dictionary<EmSatirBolum, DevExpress.XtraEditors.MemoEdit>()
            {
                { EmSatirBolum.Bir, txt1Satir },
                { EmSatirBolum.Iki, txt2Satir },
                { EmSatirBolum.Uc, txt3Satir },
                { EmSatirBolum.Dort, txt4Satir }
            };
            // This must come last: it calls UpdateMemos, which reads _etiketBilgisi and styles
            // memos through _satirText, so both have to exist first.
            setFiyatEtiketYerliDto(dto);
        }
        private void InitializeDefaults()
        {

            txt1Satir.BackColor = Color.Yellow;
            txt2Satir.BackColor = Color.Yellow;
            txt3Satir.BackColor = Color.Yellow;
            txt4Satir.BackColor = Color.Yellow;
            // All five side buttons share one handler, which branches on the sender.
            foreach (var button in new DevExpress.XtraEditors.SimpleButton[]
            {
                btnCheck, btnCancel, btnDizayn,btnTebUyari,btnPrint
            })
            {
                button.Click += btnSolMenu_Click;
            }
            // The copy count is stepped by 1, starting from 1, as on the other cards.
            var adetKontrol = new Torbetix.Data.SharedEvents.SayiArttirAzalt(txtAdet, 1m, 1m);
            btnAdetArti.Click += (s, e) => adetKontrol.Arttir();
            btnAdetEksi.Click += (s, e) => adetKontrol.Azalt();
        }
        /// <summary>
        /// Maps each line part to its memo; a settings row whose part is not in this map is skipped
        /// when styling.
        /// </summary>
        private readonly Dictionary<EmSatirBolum, DevExpress.XtraEditors.MemoEdit> _satirText;

        public EtiketBilgisi getEtiketBilgi()
        {
            // Satirlar must hold a row for each of the four parts, or FirstOrDefault leaves etiket
            // null here.
            EtiketAyarSatir etiket = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Bir).FirstOrDefault();
            etiket.defaultText = txt1Satir.Text;

            etiket = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Iki).FirstOrDefault();
            etiket.defaultText = txt2Satir.Text;

            etiket = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Uc).FirstOrDefault();
            etiket.defaultText = txt3Satir.Text;

            etiket = _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Dort).FirstOrDefault();
            etiket.defaultText = txt4Satir.Text;
            // The count falls back to 1 when the box is empty or "0"; for example "3" gives 3 and
            // "" gives 1.
            int adet = 1;
            if (txtAdet.Text.Length > 0 && txtAdet.Text != "0")
                adet = Convert.ToInt32(txtAdet.Text);
            _etiketBilgisi.Adet = adet;
            return _etiketBilgisi;
        }


        #region "yeni"
        /// <summary>
        /// Single label object reused for every design, print and restyle call; Satirlar is
        /// replaced on each successful UpdateMemos.
        /// </summary>
        protected EtiketBilgisi _etiketBilgisi;
        private async void btnSolMenu_Click(object sender, EventArgs e)
        {
            var btn = sender as DevExpress.XtraEditors.SimpleButton;
            // Check locks the text panel, count and print controls and enables only Cancel; Cancel
            // restores them.
            if (btn == btnCheck)
            {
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
                // After the modal dialog closes, the settings are reloaded so anything stored
                // while it was open is applied to the memos.
                var etiketler = getEtiketBilgi();
                var frmEtiketTasarim = new frmFiyatEtiketYerli(etiketler);
                frmEtiketTasarim.ShowDialog();
                UpdateMemos();
            }
            else if (btn == btnPrint)
            {
                var etiketler = getEtiketBilgi();
                var response = await PrintOperation.Print(etiketler);
                // On a failed print, the response text is shown in an information dialog and the
                // handler stops.
                if (!response.Status)
                {
                    TorbetixDialog.Show(response.Aciklama, "Bilgilendirme", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                    return;
                }
            }
        }
        public void setFiyatEtiketYerliDto(RafEtiketDto dto)
        {
            txt1Satir.Text = dto.UrunAdi;
            txt2Satir.Text = dto.Fiyat;
            txt3Satir.Text = dto.FiyatKdv;
            txt4Satir.Text = dto.FiyatTarihi;
            UpdateMemos();
        }
        public void UpdateMemos()
        {
            // If loading fails, the previous Satirlar and memo styles stay as they were.
            var response = PrintOperation.getEtiketAyar(_etiketBilgisi.EtiketTipi);
            if (response.Status)
            {
                _etiketBilgisi.Satirlar = response.Data;
                foreach (EtiketAyarSatir item in _etiketBilgisi.Satirlar)
                {

                    SetEtiketAyarToMemo(item);
                }
            }

        }
        private void SetEtiketAyarToMemo(EtiketAyarSatir etiket)
        {
            if (etiket == null) return;
            if (!_satirText.TryGetValue(etiket.rowName, out var memo)) return;
            var currentFont = memo.Font;
            var fontName = etiket.fontName;
            var fontSize = Convert.ToSingle(etiket.fontSize);
            var fontStyle = etiket.GetFontStyle();
            // The stored size is enlarged for display: a size of 10 becomes 13 on the first line
            // and 12.25 on the others.
            if (memo == txt1Satir)
            {
                fontSize = fontSize + 3f;
            }
            else
            {
                fontSize = fontSize + 2.25f;
            }

            // Yalnızca değişiklik varsa atama yap (gereksiz Paint'i önler)
            bool same = currentFont != null
                        && string.Equals(currentFont.Name, fontName, StringComparison.Ordinal)
                        && Math.Abs(currentFont.Size - fontSize) < 0.01f
                        && currentFont.Style == fontStyle;
            if (!same)
            {
                memo.Font = new Font(fontName, fontSize, fontStyle);
            }

            // Alignment is applied on every call, even when the font is left unchanged.
            memo.Properties.Appearance.Options.UseTextOptions = true;
            memo.Properties.Appearance.TextOptions.HAlignment = etiket.GetAlignment();
        }
        public bool IsActive()
        {
            // The panel is found by name; it is disabled after Check and enabled again after
            // Cancel, so this reports whether the card is unlocked.
            Control control = this.Controls.Find("pnlFiyatEtiket", true).FirstOrDefault();
            return control.Enabled;
        }

        #endregion "yeni"
    }
}
