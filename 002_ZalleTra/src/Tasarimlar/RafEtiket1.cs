/*
 * A DevExpress report whose constructor fills five labels from one Raf1ms object and then restyles
 * each label from a list of settings. By the designer layout, xrBaslik sits in the top margin,
 * xrBody and xrFooter fill the detail band, and xrSol and xrSag share the bottom margin. The text
 * is assigned first, RafEtiketYukle then fills _etiket, and RafEtiketTasirmlariYukle reads
 * _etiket, so the two loaders must run in that order. Each label's designer font, alignment and
 * colours are overwritten by the settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZalleTra.Extension;
using ZalleTra.Model;

namespace ZalleTra.Tasarimlar
{
    public partial class RafEtiket1 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Settings list read by RafEtiketTasirmlariYukle; it is replaced wholesale by
        /// RafEtiketYukle, so the empty lists created here and in the constructor never reach the
        /// styling step.
        /// </summary>
        public List<etiket_ayar_ms> _etiket=new List<etiket_ayar_ms>();
        public RafEtiket1
            (
            Raf1ms Satirlar
            )

        {
            // Must come first: the label fields are created here and are null before this call.
            InitializeComponent();
            _etiket = new List<etiket_ayar_ms>();
            xrBaslik.Text = Satirlar.Satir1;
            // Each element of Satir2 becomes its own line in the multiline body label.
            xrBody.Lines = Satirlar.Satir2.ToArray();
            xrSol.Text = Satirlar.Satir4_Sol;
            xrSag.Text = Satirlar.Satir4_Sag;
            xrFooter.Text = Satirlar.Satir3;
            // Styling runs after the text is set; the styling reads _etiket, so the load must
            // precede it.
            RafEtiketYukle();
            RafEtiketTasirmlariYukle();

        }


        /// <summary>
        /// Replaces _etiket with the settings returned for the key "raf1"; calling it again later
        /// changes nothing visible until RafEtiketTasirmlariYukle is run again.
        /// </summary>
        public void RafEtiketYukle()
        {
            _etiket = DefaultEtiketSablon.GetEtiketEskiSablon("raf1");

        }
        /// <summary>
        /// Applies one settings entry per section: "1.Satır" to xrBaslik, "2.Satır" to xrBody,
        /// "4.Satır Sol" to xrSol, "4.Satır Sağ" to xrSag and "3.Satır" to xrFooter. If a section
        /// appears twice, the first entry wins; if it is absent, FirstOrDefault gives null and the
        /// next property access throws NullReferenceException.
        /// </summary>
        public void RafEtiketTasirmlariYukle()
        {
            var satir1 = _etiket.Where(p => p.satir_bolum == "1.Satır").FirstOrDefault();

            // The plain font takes the size through Convert.ToInt32, which rounds half to even,
            // but the styled branches pass font_boyut unconverted. So if font_boyut held 8.5, a
            // plain font would be 8 pt while an underlined one would be 8.5 pt.
            Font font = new Font(satir1.font_name, Convert.ToInt32(satir1.font_boyut));
            var koyu = false;
            if (satir1.alti_cizgili)
            { font = new Font(satir1.font_name, satir1.font_boyut, FontStyle.Underline); }
            // Strikeout is OR-ed onto the current style, so underline plus strikeout gives
            // Underline | Strikeout. The designer's Bold is lost in every case.
            if (satir1.ustu_cizgili)
            { font = new Font(satir1.font_name, satir1.font_boyut, font.Style | FontStyle.Strikeout); }
            if (satir1.arkasi_koyu)
            { koyu = true; }

            // Only these three exact strings change alignment; any other value keeps the designer
            // alignment, which is BottomLeft for xrBaslik.
            if (satir1.hizalama == "Ortaya Hizala") 
            {
                xrBaslik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            }
            if (satir1.hizalama == "Sağa Hizala")
            {
                xrBaslik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            }
            if (satir1.hizalama == "Sola Hizala")
            {
                xrBaslik.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
            // The dark flag gives white on black; otherwise the background becomes transparent,
            // which also clears the black background the designer gives xrBaslik and xrFooter.
            if (koyu)
            {
                xrBaslik.BackColor =Color.Black;
                xrBaslik.ForeColor =Color.White;
            }
            else
            {
                xrBaslik.BackColor = Color.Transparent;
                xrBaslik.ForeColor = Color.Black;
            }

            // Replaces the designer's bold Calibri 8.25 with the font built above.
            xrBaslik.Font = font;


            var Satir2 = _etiket.Where(p => p.satir_bolum == "2.Satır").FirstOrDefault();
            // Reset for each section so the previous section's dark setting does not carry over.
            koyu = false;

            Font font2 = new Font(Satir2.font_name, Convert.ToInt32(Satir2.font_boyut));
            if (Satir2.alti_cizgili)
            { font2 = new Font(Satir2.font_name, Satir2.font_boyut, FontStyle.Underline); }
            if (Satir2.ustu_cizgili)
            { font2 = new Font(Satir2.font_name, Satir2.font_boyut, font2.Style | FontStyle.Strikeout); }
            if (Satir2.arkasi_koyu)
            { koyu = true; }

            // The body uses Top* alignments, unlike the other labels' Middle*, so multiline text
            // starts at the top of the tall body area.
            if (Satir2.hizalama == "Ortaya Hizala")
            {
                xrBody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            }
            if (Satir2.hizalama == "Sağa Hizala")
            {
                xrBody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            }
            if (Satir2.hizalama == "Sola Hizala")
            {
                xrBody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            }
            if (koyu)
            {
                xrBody.BackColor = Color.Black;
                xrBody.ForeColor = Color.White;
            }
            else
            {
                xrBody.BackColor = Color.Transparent;
                xrBody.ForeColor = Color.Black;
            }

            xrBody.Font = font2;


            var Satir4_Sol = _etiket.Where(p => p.satir_bolum == "4.Satır Sol").FirstOrDefault();

            // Same steps as the sections above; the bottom-margin pair is styled independently, so
            // left and right may differ in font and colour.
            Font font4_Sol = new Font(Satir4_Sol.font_name, Convert.ToInt32(Satir4_Sol.font_boyut));
             koyu = false;
            if (Satir4_Sol.alti_cizgili)
            { font4_Sol = new Font(Satir4_Sol.font_name, Satir4_Sol.font_boyut, FontStyle.Underline); }
            if (Satir4_Sol.ustu_cizgili)
            { font4_Sol = new Font(Satir4_Sol.font_name, Satir4_Sol.font_boyut, font4_Sol.Style | FontStyle.Strikeout); }
            if (Satir4_Sol.arkasi_koyu)
            { koyu = true; }

            if (Satir4_Sol.hizalama == "Ortaya Hizala")
            {
                xrSol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            }
            if (Satir4_Sol.hizalama == "Sağa Hizala")
            {
                xrSol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            }
            if (Satir4_Sol.hizalama == "Sola Hizala")
            {
                xrSol.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
            if (koyu)
            {
                xrSol.BackColor = Color.Black;
                xrSol.ForeColor = Color.White;
            }
            else
            {
                xrSol.BackColor = Color.Transparent;
                xrSol.ForeColor = Color.Black;
            }

            xrSol.Font = font4_Sol;

            var Satir4_Sag = _etiket.Where(p => p.satir_bolum == "4.Satır Sağ").FirstOrDefault();
            koyu = false;

            Font font4_Sag = new Font(Satir4_Sag.font_name, Convert.ToInt32(Satir4_Sag.font_boyut));
            if (Satir4_Sag.alti_cizgili)
            { font4_Sag = new Font(Satir4_Sag.font_name, Satir4_Sag.font_boyut, FontStyle.Underline); }
            if (Satir4_Sag.ustu_cizgili)
            { font4_Sag= new Font(Satir4_Sag.font_name, Satir4_Sag.font_boyut, font4_Sag.Style | FontStyle.Strikeout); }
            if (Satir4_Sag.arkasi_koyu)
            { koyu = true; }

            if (Satir4_Sag.hizalama == "Ortaya Hizala")
            {
                xrSag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            }
            if (Satir4_Sag.hizalama == "Sağa Hizala")
            {
                xrSag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            }
            if (Satir4_Sag.hizalama == "Sola Hizala")
            {
                xrSag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
            if (koyu)
            {
                xrSag.BackColor = Color.Black;
                xrSag.ForeColor = Color.White;
            }
            else
            {
                xrSag.BackColor = Color.Transparent;
                xrSag.ForeColor = Color.Black;
            }
            xrSag.Font= font4_Sag;


            // The footer is styled last, although its text was assigned in the constructor before
            // xrSol and xrSag.
            var Satir3 = _etiket.Where(p => p.satir_bolum == "3.Satır").FirstOrDefault();
            koyu = false;

            Font font3= new Font(Satir3.font_name, Convert.ToInt32(Satir3.font_boyut));
            if (Satir3.alti_cizgili)
            { font3 = new Font(Satir3.font_name, Satir3.font_boyut, FontStyle.Underline); }
            if (Satir3.ustu_cizgili)
            { font3 = new Font(Satir3.font_name, Satir3.font_boyut, font3.Style | FontStyle.Strikeout); }
            if (Satir3.arkasi_koyu)
            { koyu = true; }

            if (Satir3.hizalama == "Ortaya Hizala")
            {
                xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            }
            if (Satir3.hizalama == "Sağa Hizala")
            {
                xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            }
            if (Satir3.hizalama == "Sola Hizala")
            {
                xrFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
            if (koyu)
            {
                xrFooter.BackColor = Color.Black;
                xrFooter.ForeColor = Color.White;
            }
            else
            {
                xrFooter.BackColor = Color.Transparent;
                xrFooter.ForeColor = Color.Black;
            }

            xrFooter.Font = font3;





        }

    }
}
