/*
 * Fills a small custom-size label report from a label model. Each filling constructor runs the
 * designer layout, blanks every label, writes title, footer, product name, label date and optional
 * expiry date, then places the model's lines into the row labels from the second row downward.
 * Each row gets a font chosen by the line's group id, and its text passes through reg first. The
 * constructor that takes a path loads a saved layout file before any text is written, so the
 * model's values replace whatever text the file holds.
 */
using System;
using System.Drawing;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.IO;

namespace Torbetix.EtiketSablon
{
    public partial class repEtiketEldenEski : DevExpress.XtraReports.UI.XtraReport
    {
        public repEtiketEldenEski()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Removes every character that is not a word character, dot, at sign or hyphen, so "a
        /// b/c.d" becomes "abc.d". If matching runs past 1.5 seconds, the whole input counts as
        /// invalid and an empty string is returned.
        /// </summary>
        public string CleanInput(string strIn)
        {
            try
            {
                // Replace invalid characters with empty strings.
                return System.Text.RegularExpressions.Regex.Replace(strIn, @"[^\w\.@-]", "", System.Text.RegularExpressions.RegexOptions.None, TimeSpan.FromSeconds(1.5));
            }
            // If we timeout when replacing invalid characters, treat
            // the input as invalid.
            catch (System.Text.RegularExpressions.RegexMatchTimeoutException)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Replaces each character outside the allowed set (ASCII letters, digits, Turkish letters
        /// and % , . - + &amp; ( ) :) with a space, then trims the ends. For example, "x_y/z"
        /// becomes "x y z". Any exception returns the input unchanged.
        /// </summary>
        public string reg(string input)
        {
            try
            {
                // Replace all invalid chars
                return System.Text.RegularExpressions.Regex.Replace(input
                                                                   , @"[^a-zA-Z0-9\-İÜÖŞĞÇıüöşğç%,.\-+&():]"
                                                                   , " ", System.Text.RegularExpressions.RegexOptions.Singleline).Trim();
            }
            catch
            {
                return input;
            }
        }
        public repEtiketEldenEski(string xxrsatir1, string xxrsatir2, string xxrsatir3
                                       , string xxrsatir4
                                       , string xxrsatir5
                                       , string xxrsatir6
                                       , string xxrsatir7
            )
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a font object for the label based on group id
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public Font GetEtiketFont(int groupId)
        {
            float fontSize = 7.00f;
            // Group 1 gives 7pt bold underlined and group 2 gives 8pt bold (7 + 1). Every other
            // id, including zero or negative, gives 7pt bold. Each call creates a new Font.
            if (groupId == 1) return new Font("Calibri", fontSize, FontStyle.Underline | FontStyle.Bold);
            else if (groupId == 2) return new Font("Calibri", fontSize + 1, FontStyle.Bold);
            else return new Font("Calibri", fontSize, FontStyle.Bold);
        }
        public repEtiketEldenEski(Model.EtiketToplam Word)
        {
            InitializeComponent();
            // Rows must start empty, because the placement loop below picks the first row whose
            // text length is zero.
            xrBaslik.Text = "";
            xrFooter.Text = "";
            xrsatir1.Text = "";
            xrSatir2.Text = "";
            xrSatir3.Text = "";
            xrSatir4.Text = "";
            xrSatir5.Text = "";
            xrSatir6.Text = "";
            xrSatir7.Text = "";

            xrBaslik.Text = Word.Baslik;
            xrFooter.Text = Word.AltBaslik;
            xrsatir1.Text = Word.UrunAdi;
            // The product line is set to 6.5pt, slightly smaller than the designer's 6.75pt.
            var myfont = new Font("Calibri", 6.50f, FontStyle.Bold);
            xrsatir1.Font = myfont;
            
            xrlblTarih.Text = Word.EtiketTarih;
            // Without an expiry date, that label keeps its designer text, which is none.
            if (Word.IlacBitimTarih != null)
                xrIlacBitTarih.Text = Word.IlacBitimTarih.ToString();

            // Each line goes to the first empty row from 2 to 7, so at most six lines print and
            // any further lines are dropped. For example, three lines fill rows 2, 3 and 4 and
            // leave 5 to 7 blank. If reg leaves a line empty, its row still reads as empty, so the
            // next line lands in the same row and replaces its font.
            foreach (Model.line line in Word.WordArray)
            {
                if (xrSatir2.Text.Length == 0)
                {
                    xrSatir2.Font = GetEtiketFont(line.groupid);
                    xrSatir2.Text += reg(line.word.ToString());
                }
                else if (xrSatir3.Text.Length == 0)
                {
                    xrSatir3.Font = GetEtiketFont(line.groupid);
                    xrSatir3.Text += reg(line.word.ToString());
                }
                else if (xrSatir4.Text.Length == 0)
                {
                    xrSatir4.Font = GetEtiketFont(line.groupid);
                    xrSatir4.Text += reg(line.word.ToString());
                }
                else if (xrSatir5.Text.Length == 0)
                {
                    xrSatir5.Font = GetEtiketFont(line.groupid);
                    xrSatir5.Text += reg(line.word.ToString());
                }
                else if (xrSatir6.Text.Length == 0)
                {
                    xrSatir6.Font = GetEtiketFont(line.groupid);
                    xrSatir6.Text += reg(line.word.ToString());
                }
                else if (xrSatir7.Text.Length == 0)
                {
                    xrSatir7.Font = GetEtiketFont(line.groupid);
                    xrSatir7.Text += reg(line.word.ToString());
                }

            }
        }


        public repEtiketEldenEski(Model.EtiketToplam Word, string reportPath)
        {
            InitializeComponent();

            // A missing file is skipped without error, and the designer layout stays in use.
            if (File.Exists(reportPath))
            {
                LoadLayout(reportPath);
            }

            // Blanking after the layout load both clears text stored in the file and gives the
            // empty rows that the placement loop relies on.
            xrBaslik.Text = "";
            xrFooter.Text = "";
            xrsatir1.Text = "";
            xrSatir2.Text = "";
            xrSatir3.Text = "";
            xrSatir4.Text = "";
            xrSatir5.Text = "";
            xrSatir6.Text = "";
            xrSatir7.Text = "";

            xrBaslik.Text = Word.Baslik;
            xrFooter.Text = Word.AltBaslik;
            xrsatir1.Text = Word.UrunAdi;
            var myfont = new Font("Calibri", 6.50f, FontStyle.Bold);
            xrsatir1.Font = myfont;

            xrlblTarih.Text = Word.EtiketTarih;
            if (Word.IlacBitimTarih != null)
                xrIlacBitTarih.Text = Word.IlacBitimTarih.ToString();

            // Same six-row placement as the one-argument constructor: first empty row wins, and
            // lines after the sixth are not shown.
            foreach (Model.line line in Word.WordArray)
            {
                if (xrSatir2.Text.Length == 0)
                {
                    xrSatir2.Font = GetEtiketFont(line.groupid);
                    xrSatir2.Text += reg(line.word.ToString());
                }
                else if (xrSatir3.Text.Length == 0)
                {
                    xrSatir3.Font = GetEtiketFont(line.groupid);
                    xrSatir3.Text += reg(line.word.ToString());
                }
                else if (xrSatir4.Text.Length == 0)
                {
                    xrSatir4.Font = GetEtiketFont(line.groupid);
                    xrSatir4.Text += reg(line.word.ToString());
                }
                else if (xrSatir5.Text.Length == 0)
                {
                    xrSatir5.Font = GetEtiketFont(line.groupid);
                    xrSatir5.Text += reg(line.word.ToString());
                }
                else if (xrSatir6.Text.Length == 0)
                {
                    xrSatir6.Font = GetEtiketFont(line.groupid);
                    xrSatir6.Text += reg(line.word.ToString());
                }
                else if (xrSatir7.Text.Length == 0)
                {
                    xrSatir7.Font = GetEtiketFont(line.groupid);
                    xrSatir7.Text += reg(line.word.ToString());
                }
            }
        }
    }
}
