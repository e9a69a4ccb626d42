/*
 * Builds a label design screen entirely in code. The constructor places a fixed-size label panel,
 * a font panel, a print preview, a copy count with plus and minus buttons, and four action
 * buttons; the property overrides hand these controls to rptEtiketDesignBase. Configure must run
 * after construction. It reads the label type's template and adds one MemoEdit per template row to
 * the label panel, recording each in _satirText. Only then does it call InitBase, so the base
 * starts with a filled row map.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torbetix.ControlShared;
using Torbetix.Data.Extension;
using Torbetix.Model;
using Torbetix.Model.Enum;

namespace Torbetix.EtiketUserControl
{
    /// <summary>
    /// Label design screen. It serves every label type: Configure lays out one memo per row of the
    /// type's template (Sol and Sag halves side by side, the drug labels' Dort row as the tall
    /// txtBody) and hands over to rptEtiketDesignBase, which does the rest.
    /// </summary>
    public class rptEtiketElden : rptEtiketDesignBase
    {
        /// <summary>
        /// Holds one memo per template row, keyed by row name; Configure fills it and the base
        /// reads it through SatirTextMap. Dictionary.Add throws on a key already present, so
        /// Configure can run only once per instance.
        /// </summary>
        private readonly Dictionary<EmSatirBolum, MemoEdit> _satirText = new Dictionary<EmSatirBolum, MemoEdit>();
        private readonly Panel pnlEtiket = new Panel();
        private readonly ctrlFontPanel fontPanel = new ctrlFontPanel();
        private readonly DevExpress.XtraPrinting.Preview.DocumentViewer docViewer = new DevExpress.XtraPrinting.Preview.DocumentViewer();
        private readonly TextEdit txtAdet = new TextEdit();
        private readonly SimpleButton btnAdetArti = new SimpleButton(), btnAdetEksi = new SimpleButton(),
            btnKaydet = new SimpleButton(), btnVarsayilan = new SimpleButton(), btnTasarim = new SimpleButton(), btnYazdir = new SimpleButton();

        /// <summary>
        /// These overrides are how the base reaches the controls built here, and each returns the
        /// same instance every time.
        /// </summary>
        protected override ctrlFontPanel FontPanel => fontPanel;
        protected override DevExpress.XtraPrinting.Preview.DocumentViewer DocBrowser => docViewer;
        protected override TextEdit TxtAdet => txtAdet;
        protected override SimpleButton BtnAdetArti => btnAdetArti;
        protected override SimpleButton BtnAdetEksi => btnAdetEksi;
        protected override SimpleButton BtnKaydet => btnKaydet;
        protected override SimpleButton BtnVarsayilan => btnVarsayilan;
        protected override SimpleButton BtnTasarim => btnTasarim;
        protected override SimpleButton BtnYazdir => btnYazdir;
        protected override IDictionary<EmSatirBolum, MemoEdit> SatirTextMap => _satirText;

        public rptEtiketElden()
        {
            Size = new Size(662, 476);
            pnlEtiket.Bounds = new Rectangle(5, 5, 330, 230);
            pnlEtiket.BorderStyle = BorderStyle.FixedSingle;
            fontPanel.Location = new Point(345, 5);
            docViewer.Bounds = new Rectangle(5, 240, 330, 230);
            Dugme(btnAdetEksi, "-", 345, 245, 30);
            txtAdet.Bounds = new Rectangle(380, 249, 60, 22);
            txtAdet.EditValue = "1";
            // The "d" numeric mask keeps the copy count a whole number, starting from 1.
            txtAdet.Properties.Mask.EditMask = "d";
            txtAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Dugme(btnAdetArti, "+", 445, 245, 30);
            Dugme(btnKaydet, "Kaydet", 345, 290, 150);
            Dugme(btnVarsayilan, "Varsayılana Dön", 505, 290, 150);
            Dugme(btnTasarim, "Tasarım", 345, 335, 150);
            Dugme(btnYazdir, "Yazdır", 505, 335, 150);
            Controls.AddRange(new Control[] { pnlEtiket, fontPanel, docViewer, txtAdet });
        }

        /// <summary>
        /// Every button is 30 pixels high, with only position and width varying. Each is added to
        /// the screen itself, not to the label panel.
        /// </summary>
        private void Dugme(SimpleButton btn, string text, int x, int y, int w)
        {
            btn.Text = text;
            btn.Bounds = new Rectangle(x, y, w, 30);
            Controls.Add(btn);
        }

        public void Configure(EtiketBilgisi etiketBilgisi)
        {
            var tip = etiketBilgisi.EtiketTipi;
            // Only these two types get a body row, which is three height units taller than the
            // other rows.
            bool govdeli = tip == EtiketTipi.EldenEtiket || tip == EtiketTipi.MedulaIlacEtiket;
            // Lines by row number (Alti is 0, it is line 6); the body line is four lines high.
            var satirlar = DefaultEtiketSablon.getEtiketSablon(tip)
                .GroupBy(q => q.rowName == EmSatirBolum.Alti ? 6 : (int)q.rowName / 10).ToList();
            // With a client height of 224, five row groups on a body type give 224 / (5 + 3) = 28
            // pixels per unit. Integer division leaves any remainder as empty space at the bottom.
            int birim = pnlEtiket.ClientSize.Height / (satirlar.Count + (govdeli ? 3 : 0));
            int y = 0;
            foreach (var satir in satirlar)
            {
                // On body types, group key 4 gets four units, for example 4 × 28 = 112 pixels.
                int h = govdeli && satir.Key == 4 ? birim * 4 : birim;
                // Rows sharing a group split the width evenly: three memos across 328 pixels get
                // 109 each, leaving one pixel unused.
                int w = pnlEtiket.ClientSize.Width / satir.Count();
                int x = 0;
                foreach (var row in satir)
                {
                    var memo = new MemoEdit();
                    // On body types the Dort row's memo is named txtBody; every other memo is
                    // "txt" plus the enum name.
                    memo.Name = govdeli && row.rowName == EmSatirBolum.Dort ? "txtBody" : "txt" + row.rowName;
                    memo.Bounds = new Rectangle(x, y, w, h);
                    memo.Properties.ScrollBars = ScrollBars.None;
                    pnlEtiket.Controls.Add(memo);
                    _satirText.Add(row.rowName, memo);
                    x += w;
                }
                y += h;
            }
            // The cost label is orange on its card, the others yellow.
            InitBase(etiketBilgisi, tip == EtiketTipi.MedulaHesapEtiket ? Color.FromArgb(252, 192, 3) : (Color?)null);
        }
    }

    /// <summary>
    /// The price labels' design screen: the same screen, laid out for the price rows.
    /// </summary>
    public class rptEtiketFiyatIthal : rptEtiketElden
    {
    }
}
