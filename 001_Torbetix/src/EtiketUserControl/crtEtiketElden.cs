/*
 * Shows one editable label as six memo boxes, fills them from a product query record and a patient
 * name, and styles them with per-row font and alignment settings fetched for the label type. The
 * constructors build the section-to-memo map, wire the quantity and side buttons, then fill the
 * text; setUrunListeEtiketSorgu ends by calling UpdateMemos, so settings are applied after the
 * text. UpdateMemos replaces _etiketBilgisi.Satirlar, and getEtiketBilgi later writes the memo
 * texts and the quantity back into those same rows. The check and cancel buttons lock and unlock
 * editing, and IsActive reports that state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torbetix.Data;
using Torbetix.Data.Extension;
using Torbetix.Data.SharedEvents;
using Torbetix.Forms;
using Torbetix.Model;
using Torbetix.Model.Enum;

namespace Torbetix.EtiketUserControl
{
    public partial class crtEtiketElden : UserControl
    {
        /// <summary>
        /// Label model returned by getEtiketBilgi; callers get this shared instance, whose Satirlar
        /// UpdateMemos replaces and whose row texts and Adet getEtiketBilgi overwrites.
        /// </summary>
        protected EtiketBilgisi _etiketBilgisi;

        /// <summary>
        /// Links each row section to the memo that shows it; SetEtiketAyarToMemo looks rows up
        /// here, so settings for a section not in the map are ignored. Section Dort is shown in
        /// txtBody.
        /// </summary>
        private readonly Dictionary<EmSatirBolum, MemoEdit> _satirText;
        private UrunListeEtiketSorgu _urunListeEtiketSorgu;
        /// <summary>
        /// InitializeComponent must run before the map is built, because the map captures the memo
        /// instances it creates.
        /// </summary>
        public crtEtiketElden()
        {
            InitializeComponent();
            _etiketBilgisi = new EtiketBilgisi(EtiketTipi.MedulaIlacEtiket);
            _satirText = new Dictionary<EmSatirBolum, MemoEdit>()
            {
                { EmSatirBolum.BirSol , txt1SatirSol},
                { EmSatirBolum.BirSag , txt1SatirSag},
                
                { EmSatirBolum.Iki , txt2Satir},
                { EmSatirBolum.Uc , txt3Satir},
                { EmSatirBolum.Dort ,txtBody},
                { EmSatirBolum.Bes , txt5Satir}
            };
            InitializeEvents();
            InitializeDefaults();
        }

        /// <summary>
        /// Runs once per constructor; a second call would attach btnSolMenu_Click to each side
        /// button again, so one click would run it twice.
        /// </summary>
        private void InitializeDefaults()
        {
            txt1SatirSol.BackColor = Color.Yellow;
            txt1SatirSag.BackColor = Color.Yellow;
            txt2Satir.BackColor = Color.Yellow;
            txt2Satir.ForeColor = Color.Red;
            txt3Satir.BackColor = Color.Yellow;
            txtBody.BackColor = Color.Yellow;
            txt5Satir.BackColor = Color.Yellow;
            foreach (SimpleButton button in new SimpleButton[] { btnCheck, btnCancel, btnDizayn,
                btnTebUyari,
                btnPrint })
            {

                //sadece sol menü butonları olacak şekil ayarla.
                button.Click += btnSolMenu_Click;
            }
        }

        /// <summary>
        /// Fills row one with the patient name and today's date. The date parts are joined without
        /// zero padding, so day 5 of month 3 gives "5.3." followed by the year.
        /// </summary>
        public crtEtiketElden(UrunListeEtiketSorgu item, string hastaAdi, EtiketTipi etiketTipi)
        {
            InitializeComponent();
            _urunListeEtiketSorgu = item;
            _etiketBilgisi = new EtiketBilgisi(etiketTipi);
            _satirText = new Dictionary<EmSatirBolum, MemoEdit>()
            {
                { EmSatirBolum.BirSol , txt1SatirSol},
                { EmSatirBolum.BirSag , txt1SatirSag},
                
                { EmSatirBolum.Iki , txt2Satir},
                { EmSatirBolum.Uc , txt3Satir},
                { EmSatirBolum.Dort ,txtBody},
                { EmSatirBolum.Bes , txt5Satir}
            };

            InitializeEvents();
            InitializeDefaults();

            _urunListeEtiketSorgu = item;
            txt1SatirSol.Text = hastaAdi;
            txt1SatirSag.Text = DateTime.Now.Day + "."
                + DateTime.Now.Month + "."
                + DateTime.Now.Year;
            setUrunListeEtiketSorgu(item);
        }

        /// <summary>
        /// On a failed status nothing changes, so the previous rows and fonts stay. On success the
        /// fetched list replaces Satirlar entirely before each row is applied.
        /// </summary>
        public void UpdateMemos()
        {
            var response = PrintOperation.getEtiketAyar(_etiketBilgisi.EtiketTipi);
            if (response.Status)
            {
                _etiketBilgisi.Satirlar = response.Data;
                foreach (var etiket in _etiketBilgisi.Satirlar)
                {
                    SetEtiketAyarToMemo(etiket);
                }
            }
        }

        /// <summary>
        /// Null rows, and rows whose section has no memo, are skipped without error.
        /// </summary>
        private void SetEtiketAyarToMemo(EtiketAyarSatir etiket)
        {
            if (etiket is null) return;

            if (!_satirText.TryGetValue(etiket.rowName, out var memo)) return;

            var oldFont = memo.Font;
            var desiredFamily = etiket.fontName;
            float desiredSize = Convert.ToSingle(etiket.fontSize);
            var desiredStyle = etiket.GetFontStyle();

            // Stored sizes are enlarged for the screen: a stored 8 shows as 11 in txtBody and as
            // 10.25 in every other memo.
            if (memo == txtBody)
            {
                desiredSize += 3f;
            }
            else
            {
                desiredSize += 2.25f;
            }

            // Compares against the current font with a 0.01 size tolerance, so a new Font is built
            // only when the family, size or style really differs.
            bool fontAynı =
                oldFont != null &&
                string.Equals(oldFont.Name, desiredFamily, StringComparison.Ordinal) &&
                Math.Abs(oldFont.Size - desiredSize) < 0.01f &&
                oldFont.Style == desiredStyle;

            if (!fontAynı)
            {
                memo.Font = new Font(desiredFamily, desiredSize, desiredStyle);
            }

            // UseTextOptions has to be on, otherwise the DevExpress appearance ignores the
            // HAlignment set next.
            memo.Properties.Appearance.Options.UseTextOptions = true;
            memo.Properties.Appearance.TextOptions.HAlignment
                = etiket.GetAlignment();
        }

        /// <summary>
        /// Evenleri initialize eder ve farklı yerlerden
        /// çağırıldığı için refactor edildi .
        /// </summary>
        private void InitializeEvents()
        {
            // The click lambdas capture this local counter object, which keeps it alive for as
            // long as the buttons hold those handlers.
            SayiArttirAzalt adetKontrol = new SayiArttirAzalt(txtAdet, 1m, 1m);

            //ürün adet arttır azalt
            btnAdetArti.Click += (s, e) => adetKontrol.Arttir();
            btnAdetEksi.Click += (s, e) => adetKontrol.Azalt();
        }
        /// <summary>
        /// Sol menüdeki butonların eventlerini tutuyor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSolMenu_Click(object sender, EventArgs e)
        {
            // Check locks the label by disabling the panel, the quantity controls, print and check
            // itself, and leaves only cancel enabled; cancel reverses each of these. IsActive
            // returns false while the label is locked.
            var button = sender as SimpleButton;
            if (button == btnCheck)
            {
                //enable false olmalı.
                pnlMedulaEtiketIlac.Enabled = false;
                btnCheck.Enabled = false;
                
                //enable true olmalı.
                btnCancel.Enabled = true;
                btnAdetArti.Enabled = false;
                txtAdet.Enabled = false;
                btnAdetEksi.Enabled = false;
                btnPrint.Enabled = false;
            }
            else if (button == btnCancel)
            {
                pnlMedulaEtiketIlac.Enabled = true;

                //enable false olmalı.
                btnCancel.Enabled = false;
                

                //enable true olmalı.
                btnCheck.Enabled = true;
                btnAdetArti.Enabled = true;
                txtAdet.Enabled = true;
                btnAdetEksi.Enabled = true;
                btnPrint.Enabled = true;
            }
            else if (button == btnDizayn)
            {
                // The dialog is modal, so UpdateMemos runs only after it closes and shows any
                // settings changed there.
                var activeBilgi = getEtiketBilgi();
                var newForm = new frmEldenEtiket(activeBilgi);
                newForm.ShowDialog();
                newForm.Dispose();
                UpdateMemos();
            }
            else if (button == btnTebUyari)
            {
                // Builds a one-item list in which null fields become empty strings, then opens a
                // non-modal window.
                if (_urunListeEtiketSorgu.uyariEczaci != "")
                {
                    List<Eczaci_Uyari_Model> lstEczaciUyari = new List<Eczaci_Uyari_Model>();
                    Eczaci_Uyari_Model eczaciUyari = new Eczaci_Uyari_Model();
                    eczaciUyari.EczaciUyari = _urunListeEtiketSorgu.uyariEczaci ?? "";
                    eczaciUyari.HastaUyari = _urunListeEtiketSorgu.uyariHasta ?? "";
                    eczaciUyari.IlacAdi = _urunListeEtiketSorgu.urun_adi ?? "";
                    eczaciUyari.DozajInput = _urunListeEtiketSorgu.onerilenDoz ?? "";
                    lstEczaciUyari.Add(eczaciUyari);

                    var frm = new frmEczaciUyari(lstEczaciUyari, _urunListeEtiketSorgu.urun_adi);
                    frm.Show();
                }
            }
            else if (button == btnPrint)
            {
                // Prints the current memo texts and quantity collected by getEtiketBilgi. A
                // failure shows Aciklama in an information dialog, and success shows nothing.
                var response = await PrintOperation.Print(getEtiketBilgi());

                if (!response.Status)
                {
                    TorbetixDialog.Show(response.Aciklama, "Bilgilendirme", TorbetixDialog.Buttons.OK, TorbetixDialog.IconType.Information);
                }
            }
        }
        /// <summary>
        /// Finds the panel by name, searching child controls recursively, and returns its Enabled
        /// flag.
        /// </summary>
        public bool IsActive()
        {
            Control MyObj = this.Controls.Find("pnlMedulaEtiketIlac", true).FirstOrDefault();

            return MyObj.Enabled;
        }
        /// <summary>
        /// Copies each memo's text into the defaultText of the Satirlar row for the same section,
        /// so the returned model reflects any edits made on screen.
        /// </summary>
        public EtiketBilgisi getEtiketBilgi()
        {
            var siraninSag_satir =
                _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.BirSag).FirstOrDefault();

            siraninSag_satir.defaultText = txt1SatirSag.Text;

            var siraninSol_satir =
                _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.BirSol).FirstOrDefault();

            siraninSol_satir.defaultText = txt1SatirSol.Text;

            var ikincisiraninSol_satir =
                _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Iki).FirstOrDefault();

            ikincisiraninSol_satir.defaultText = txt2Satir.Text;

            var ucuncusirasinin_satir =
                _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Uc).FirstOrDefault();

            ucuncusirasinin_satir.defaultText = txt3Satir.Text;

            var dortSatirsira =
                _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Dort).FirstOrDefault();

            dortSatirsira.defaultText = txtBody.Text;

            var besSatirsira =
                _etiketBilgisi.Satirlar.Where(q => q.rowName == EmSatirBolum.Bes).FirstOrDefault();

            besSatirsira.defaultText = txt5Satir.Text;

            // An empty box or "0" gives a quantity of 1, and any other text is parsed, so "3"
            // gives 3. The designer's numeric "d" mask limits what can be typed.
            int adet = 1;
            if (txtAdet.Text.Length > 0 && txtAdet.Text != "0") adet = Convert.ToInt32(txtAdet.Text);
            _etiketBilgisi.Adet = adet;
            return _etiketBilgisi;
        }

        public UrunListeEtiketSorgu getUrunListeEtiketSorgu()
        {
            return _urunListeEtiketSorgu;
        }
        
        /// <summary>
        /// The product name is cut to its first 55 characters, so a 60-character name keeps 55; a
        /// null record or name leaves the row empty.
        /// </summary>
        public void setUrunListeEtiketSorgu(UrunListeEtiketSorgu item)
        {
            //Etiket adı uzunsa duzelt
            var urunAdi = item != null &&
                          item.urun_adi != null
                              ? ((item.urun_adi.Length > 55) ? item.urun_adi.Substring(0, 55) : item.urun_adi)
                              : string.Empty;

            txt2Satir.Text = urunAdi;
            txt3Satir.Text = item.kullanimAmaci;

            // The usage warning and the treatment plan are appended to the preparation text, each
            // on a new line only when text already comes before it. Empty preparation text with
            // warning "A" and plan "B" gives "A", a line break, then "B".
            var hazirlamaKullanimSekli = item.hazirlamaKullanimSekli;

            if (!string.IsNullOrEmpty(item.kullanimUyarisi))
            {
                if (!string.IsNullOrEmpty(hazirlamaKullanimSekli))
                {
                    hazirlamaKullanimSekli += Environment.NewLine;
                }

                hazirlamaKullanimSekli += item.kullanimUyarisi;
            }

            if (!string.IsNullOrEmpty(item.tedaviSemasi))
            {
                if (!string.IsNullOrEmpty(hazirlamaKullanimSekli))
                {
                    hazirlamaKullanimSekli += Environment.NewLine;
                }

                hazirlamaKullanimSekli += item.tedaviSemasi;
            }

            txtBody.Text = hazirlamaKullanimSekli;

            // The footer is written only when the setting is on; otherwise txt5Satir keeps its
            // earlier text.
            if(Konfigurasyon.GetInstance().TorbetixAyar.EczaneAdiGorunsun == true)
                txt5Satir.Text = Konfigurasyon.GetInstance().EtiketFooter;

            UpdateMemos();
        }

        private void pnlMedulaEtiket_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
