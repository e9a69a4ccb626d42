/*
 * Reads a prescription page shown in a WinForms WebBrowser and turns it into one delimited text
 * string. Both methods run the same steps on the same element ids. First, each row of the table
 * under "f:tbl1" becomes a HastaUrunIlac. Next, the amounts inside "f:box42" and the patient,
 * doctor and prescription fields fill a HastaBilgiFisiModel. Last, that model is written out as
 * one "[BilgiFis&...]" header followed by one "[BilgiIlac&...&]" record per collected row. Numbers
 * and dates are read with tr-TR rules, but decimals are written back with the current thread
 * culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ZalleTra.Model;

namespace ZalleTra.Model
{
    /// <summary>
    /// Stateless helpers: every call builds its own model and lists, so calls share nothing.
    /// </summary>
    public static class HastaBilgiEtiket_Model
    {
        /// <summary>
        /// Returns the header record followed by the drug records. The browser is passed by ref but
        /// only read here; its Document must already hold the loaded page, or the first lookup
        /// throws.
        /// </summary>
        public static string HastaBilgiFisiModel(ref WebBrowser browser)
        {

            List<HastaUrunIlac> ilacliste = new List<HastaUrunIlac>();
            HastaBilgiFisiModel m = new HastaBilgiFisiModel();
            // The single culture used for every number and date read from the page in this method.
            var provider = CultureInfo.GetCultureInfo("tr-TR");
            // GetElementById returns null when the id is absent, so a page without "f:tbl1" throws
            // here before anything is collected.
            var tbl1Elemanlari = browser.Document.GetElementById("f:tbl1").All;
            var tables1 = tbl1Elemanlari.Cast<HtmlElement>().Where(k => k.TagName == "TD");
            // Keeps only the TDs whose markup mentions "f:tbl1", that is, cells that contain a row
            // control of the table.
            var tables = tables1.Where(k => k.InnerHtml.Contains("f:tbl1"));
            List<HtmlElement> divist1 = new List<HtmlElement>();
            // Keeps, for each TD whose HTML mentions "f:tbl1", the first descendant whose id
            // contains "tbl1". The list can hold nulls and repeats, which is why the lookups below
            // skip nulls and search it by exact id.
            foreach (HtmlElement i in tables)
            {
                HtmlElement divek = i.All.Cast<HtmlElement>().Where(plk => plk.GetAttribute("id").Contains("tbl1")).FirstOrDefault();
                divist1.Add(divek);
            }

            // The loop bound is the number of collected cells, not a row count, so most passes
            // look for a row index that has no cells and add nothing. For example, with 12 cells
            // the indexes 0 to 11 are tried.
            for (int i = 0; i < divist1.Count; i++)
            {
                HastaUrunIlac ilac = new HastaUrunIlac();

                // Cell ids follow the pattern "f:tbl1:{row}:{column}"; for i = 2 this looks for
                // "f:tbl1:2:t1". The ?. lets the null entries of divist1 simply not match.
                HtmlElement t1 = divist1.Where(b => b?.Id == "f:tbl1:" + i + ":t1")
                                        .FirstOrDefault();
                HtmlElement t2 = divist1.Where(b => b?.Id == "f:tbl1:" + i + ":t2")
                                        .FirstOrDefault();
                HtmlElement t6 = divist1.Where(b => b?.Id == "f:tbl1:" + i + ":t6")
                                       .FirstOrDefault();
                HtmlElement t8 = divist1.Where(b => b?.Id == "f:tbl1:" + i + ":t8")
                                       .FirstOrDefault();
                HtmlElement t10 = divist1.Where(b => b?.Id == "f:tbl1:" + i + ":t10")
                                       .FirstOrDefault();
                if (t1 != null)
                {
                    // The barcode comes from the input's value attribute and is set only when that
                    // text is non-empty; otherwise Barkod keeps whatever HastaUrunIlac starts
                    // with.
                    if (t1.GetAttribute("value").ToString() != "")
                    {
                        ilac.Barkod = t1.GetAttribute("value").ToString();
                    }
                }
                if (t2 != null)
                {
                    // Convert.ToInt32 throws FormatException for empty or non-numeric text, so a
                    // quantity cell with a blank value stops the whole method.
                    ilac.Adet = Convert.ToInt32(t2.GetAttribute("value").ToString());
                }
                if (t6 != null)
                {
                    if (t6.InnerText != null)
                    {
                        // Removes every "0" followed by four spaces and then trims; for example "0
                        // ABC 10" becomes "ABC 10".
                        ilac.UrunAdi = t6.InnerText.ToString().Replace("0    ", "").Trim();
                    }
                }
                if (t8 != null)
                {
                    if (t8.InnerText != null)
                    {
                        // Parsed as tr-TR, as the page writes it, whatever the machine settings.
                        ilac.FiyatFarki = Convert.ToDecimal(t8.InnerText.ToString(), provider);
                    }
                }
                if (t10 != null)
                {
                    if (t10.InnerText != null)
                    {
                        // Parsed as tr-TR; throws if the text is not a date.
                        ilac.IlacBitisTarihi = DateTime.Parse(t10.InnerText.ToString(), provider);
                    }
                }
                // A row is kept only if its t6 cell exists and has text, so a row with a barcode
                // and quantity but no t6 is dropped.
                if (t6 != null)
                {
                    if (t6.InnerText != null)
                    {
                        ilacliste.Add(ilac);
                    }
                }
            }

            // Second pass: the totals block. Again, a page without "f:box42" throws here.
            var divtolpay = browser.Document.GetElementById("f:box42").All;
            var temel = divtolpay.Cast<HtmlElement>().Where(k => k.TagName == "TD").ToList();
            foreach (HtmlElement tt in temel)
            {
                // For each TD, takes the first descendant carrying one of the listed ids. Nested
                // TDs are visited too, so the same element can be found from several cells.
                HtmlElement tgt = tt.All.Cast<HtmlElement>().Where(rml => rml.Id == "f:text831"
                                                                    || rml.Id == "f:text27"
                                                                    || rml.Id == "f:text83"
                                                                    || rml.Id == "f:text82"
                                                                    || rml.Id == "f:text62"
                                                                    || rml.Id == "f:text63"
                                                                    || rml.Id == "f:text98"
                                                                    || rml.Id == "f:text60"
                                                                    || rml.Id == "f:text65"
                                                                    || rml.Id == "f:text61"
                                                                    || rml.Id == "f:text64").FirstOrDefault();

                if (tgt != null)
                {

                    // Each match overwrites the field, so when an id is reached from several TDs
                    // the last one wins; all of them hold the same text, so the result is the
                    // same.
                    switch (tgt.Id)
                    {
                        case "f:text831":
                            // Convert.ToDecimal returns 0 for a null string but throws on text
                            // that is not a number under tr-TR rules.
                            m.ReceteKatkiPayi = Convert.ToDecimal(tgt.InnerText, provider);
                            break;
                        case "f:text27":
                            m.MaastanKesilenIlacKatkiPayi = Convert.ToDecimal(tgt.InnerText, provider);
                            break;
                        case "f:text83":
                            m.Muayenekatkipayi = Convert.ToDecimal(tgt.InnerText, provider);
                            break;
                        case "f:text82":
                            m.MaastanKesilenMuayeneKPayi = Convert.ToDecimal(tgt.InnerText, provider);
                            break;
                        case "f:text63":

                            m.IlacKatkiPayi = Convert.ToDecimal(tgt.InnerText, provider);
                            break;
                        case "f:text98":
                            m.Fiyatfarkitoplam = Convert.ToDecimal(tgt.InnerText, provider);
                            break;
                    }

                }
            }
            // Fixed text that is copied into the header record below, with spaces removed.
            m.EczaneAdi = "_BOS";
            m.Tel = "_BOS";
            m.EczaciAdi = "_BOS";
            m.EczaciSoyadi = "_BOS";
            // Local machine time. Only the day part reaches the output, through the dd.MM.yyyy
            // format.
            m.IslemTarihi = DateTime.Now;
            // These lookups dereference the elements directly, so each of f:t15, f:t16, f:t13,
            // f:t18, f:t41 and f:t42 must exist or a NullReferenceException is thrown.
            m.HastaAdSoyad = browser.Document.GetElementById("f:t15").InnerText + " " + browser.Document.GetElementById("f:t16").InnerText;
            m.SgkIslemNo = browser.Document.GetElementById("f:t13").InnerText;
            m.TcKimlikNo = browser.Document.GetElementById("f:t18").GetAttribute("value");
            m.Doktor = browser.Document.GetElementById("f:t41").GetAttribute("value") + " " + browser.Document.GetElementById("f:t42").GetAttribute("value");
            // Parsed as tr-TR; if the text is not a date, DateTime.Parse throws.
            m.ReceteTarihi = DateTime.Parse(browser.Document.GetElementById("f:t29").GetAttribute("value"), provider);
            // The grand total is optional: when "f:text16" is absent, Toplam is 0 and is written
            // as "0".
            m.Toplam = browser.Document.GetElementById("f:text16") != null ? Convert.ToDecimal(browser.Document.GetElementById("f:text16").InnerText.ToString(), provider) : 0;
            // IlacListe is used without being created here, so HastaBilgiFisiModel must initialise
            // it.
            m.IlacListe.AddRange(ilacliste);
            string CariFisDegerleri = "";
            // Header layout, in this order: two doctor values, EczaciAdi, EczaciSoyadi, EczaneAdi,
            // Fiyatfarkitoplam, two patient texts, IlacKatkiPayi, IslemTarihi, four share amounts,
            // ReceteTarihi, SgkIslemNo, TcKimlikNo, Tel and Toplam, which makes 19 values
            // separated by "&". Spaces are removed from most values, and the patient texts turn
            // spaces into "/" so that the words stay apart. Decimals use the current culture, so
            // 12.5 prints as "12,5" under tr-TR and as "12.5" under en-US.
            CariFisDegerleri = "[BilgiFis&"
                                + (browser.Document.GetElementById("f:t41") != null ? browser.Document.GetElementById("f:t41").GetAttribute("value").ToString().Replace(" ", "") : "") + "&"
                                + (browser.Document.GetElementById("f:t42") != null ? browser.Document.GetElementById("f:t42").GetAttribute("value").ToString().Replace(" ", "") : "") + "&"
                                 + m.EczaciAdi.ToString().Replace(" ", "") + "&"
                                   + m.EczaciSoyadi.ToString().Replace(" ", "") + "&"
                                   + m.EczaneAdi.ToString().Replace(" ", "") + "&"
                                   + m.Fiyatfarkitoplam.ToString().Replace(" ", "") + "&"
                                   + (browser.Document.GetElementById("f:t15").InnerText != null ? browser.Document.GetElementById("f:t15").InnerText.ToString().Replace(" ", "/") : "Hasta") + "&"
                                   + (browser.Document.GetElementById("f:t16").InnerText != null ? browser.Document.GetElementById("f:t16").InnerText.ToString().Replace(" ", "/") : "Hasta") + "&"
                                   + m.IlacKatkiPayi.ToString().Replace(" ", "") + "&"
                                   + string.Format("{0:dd.MM.yyyy}", m.IslemTarihi) + "&"
                                   + m.MaastanKesilenIlacKatkiPayi + "&"
                                   + m.MaastanKesilenMuayeneKPayi + "&"
                                   + m.Muayenekatkipayi + "&"
                                   + m.ReceteKatkiPayi + "&"
                                   + string.Format("{0:dd.MM.yyyy}", m.ReceteTarihi) + "&"
                                   + m.SgkIslemNo.ToString().Replace(" ", "") + "&"
                                   + m.TcKimlikNo.ToString().Replace(" ", "") + "&"
                                   + m.Tel.ToString().Replace(" ", "") + "&"
                                   + m.Toplam.ToString().Replace(" ", "") + "]";

            // Drug records are appended in page-row order, one bracketed group per kept row; when
            // no row was kept, the result is only the header.
            string Ilaclar = "";
            foreach (var ilac in m.IlacListe)
            {

                string ilacname = "";
                // Spaces become "/", as in the patient name; for example "ABC 10 MG" is written as
                // "ABC/10/MG".
                ilacname = ilac.UrunAdi.ToString().Replace(" ", "/");

                // Each record is "[BilgiIlac&Adet&name&FiyatFarki&expiry&Barkod&]". Unlike the
                // header, it ends with "&]", which leaves an empty last field. For example Adet 2,
                // name "ABC/10/MG", FiyatFarki 1.5 (under tr-TR) and barcode "123" give
                // "[BilgiIlac&2&ABC/10/MG&1,5&{expiry}&123&]".
                Ilaclar = Ilaclar + "[BilgiIlac&"
                                       + ilac.Adet + "&"
                                       + ilacname.ToString() + "&"
                                       + ilac.FiyatFarki + "&"
                                       + string.Format("{0:dd.MM.yyyy}", ilac.IlacBitisTarihi) + "&"
                                       + ilac.Barkod.ToString() + "&]";
            };
            // Header first, then the records with no separator between them; a reader splits on
            // the brackets.
            return CariFisDegerleri + Ilaclar;
        }
        /// <summary>
        /// Produces the same string as HastaBilgiFisiModel from the same element ids, but takes the
        /// browser by value. The result depends only on the current page, so the two methods can be
        /// used in place of each other.
        /// </summary>
        public static string HastaBilgiFisiModelCariPopup(WebBrowser browser)
        {

            List<HastaUrunIlac> ilacliste = new List<HastaUrunIlac>();
            HastaBilgiFisiModel m = new HastaBilgiFisiModel();
            var provider = CultureInfo.GetCultureInfo("tr-TR");
            // Same table scan as above: this throws when "f:tbl1" is missing.
            var tbl1Elemanlari = browser.Document.GetElementById("f:tbl1").All;
            var tables1 = tbl1Elemanlari.Cast<HtmlElement>().Where(k => k.TagName == "TD");
            var tables = tables1.Where(k => k.InnerHtml.Contains("f:tbl1"));
            List<HtmlElement> divist1 = new List<HtmlElement>();
            foreach (HtmlElement i in tables)
            {
                HtmlElement divek = i.All.Cast<HtmlElement>().Where(plk => plk.GetAttribute("id").Contains("tbl1")).FirstOrDefault();
                divist1.Add(divek);
            }

            // Row indexes run from 0 to the collected cell count minus 1, and missing rows add
            // nothing.
            for (int i = 0; i < divist1.Count; i++)
            {
                HastaUrunIlac ilac = new HastaUrunIlac();

                HtmlElement t1 = divist1.Where(b => b?.Id == "f:tbl1:" + i + ":t1")
                                        .FirstOrDefault();
                HtmlElement t2 = divist1.Where(b => b?.Id == "f:tbl1:" + i + ":t2")
                                        .FirstOrDefault();
                HtmlElement t6 = divist1.Where(b => b?.Id == "f:tbl1:" + i + ":t6")
                                       .FirstOrDefault();
                HtmlElement t8 = divist1.Where(b => b?.Id == "f:tbl1:" + i + ":t8")
                                       .FirstOrDefault();
                HtmlElement t10 = divist1.Where(b => b?.Id == "f:tbl1:" + i + ":t10")
                                       .FirstOrDefault();
                if (t1 != null)
                {
                    if (t1.GetAttribute("value").ToString() != "")
                    {
                        ilac.Barkod = t1.GetAttribute("value").ToString();
                    }
                }
                if (t2 != null)
                {
                    // Throws on a blank or non-numeric quantity, as in the first method.
                    ilac.Adet = Convert.ToInt32(t2.GetAttribute("value").ToString());
                }
                if (t6 != null)
                {
                    if (t6.InnerText != null)
                    {
                        // Removes every "0" plus four spaces and then trims the product name.
                        ilac.UrunAdi = t6.InnerText.ToString().Replace("0    ", "").Trim();
                    }
                }
                if (t8 != null)
                {
                    if (t8.InnerText != null)
                    {
                        ilac.FiyatFarki = Convert.ToDecimal(t8.InnerText.ToString(), provider);
                    }
                }
                if (t10 != null)
                {
                    if (t10.InnerText != null)
                    {
                        ilac.IlacBitisTarihi = DateTime.Parse(t10.InnerText.ToString(), provider);
                    }
                }
                // Only rows with text in t6 become drug records.
                if (t6 != null)
                {
                    if (t6.InnerText != null)
                    {
                        ilacliste.Add(ilac);
                    }
                }
            }

            // Totals block. Each matched id overwrites its field, and parsing uses tr-TR.
            var divtolpay = browser.Document.GetElementById("f:box42").All;
            var temel = divtolpay.Cast<HtmlElement>().Where(k => k.TagName == "TD").ToList();
            foreach (HtmlElement tt in temel)
            {
                HtmlElement tgt = tt.All.Cast<HtmlElement>().Where(rml => rml.Id == "f:text831"
                                                                    || rml.Id == "f:text27"
                                                                    || rml.Id == "f:text83"
                                                                    || rml.Id == "f:text82"
                                                                    || rml.Id == "f:text62"
                                                                    || rml.Id == "f:text63"
                                                                    || rml.Id == "f:text98"
                                                                    || rml.Id == "f:text60"
                                                                    || rml.Id == "f:text65"
                                                                    || rml.Id == "f:text61"
                                                                    || rml.Id == "f:text64").FirstOrDefault();

                if (tgt != null)
                {

                    switch (tgt.Id)
                    {
                        case "f:text831":
                            m.ReceteKatkiPayi = Convert.ToDecimal(tgt.InnerText, provider);
                            break;
                        case "f:text27":
                            m.MaastanKesilenIlacKatkiPayi = Convert.ToDecimal(tgt.InnerText, provider);
                            break;
                        case "f:text83":
                            m.Muayenekatkipayi = Convert.ToDecimal(tgt.InnerText, provider);
                            break;
                        case "f:text82":
                            m.MaastanKesilenMuayeneKPayi = Convert.ToDecimal(tgt.InnerText, provider);
                            break;
                        case "f:text63":

                            m.IlacKatkiPayi = Convert.ToDecimal(tgt.InnerText, provider);
                            break;
                        case "f:text98":
                            m.Fiyatfarkitoplam = Convert.ToDecimal(tgt.InnerText, provider);
                            break;
                    }
                }
            }

            // Fixed text for the header, as in the first method.
            m.EczaneAdi = "_BOS";
            m.Tel = "_BOS";
            m.EczaciAdi = "_BOS";
            m.EczaciSoyadi = "_BOS";
            m.IslemTarihi = DateTime.Now;
            m.HastaAdSoyad = browser.Document.GetElementById("f:t15").InnerText + " " + browser.Document.GetElementById("f:t16").InnerText;
            m.SgkIslemNo = browser.Document.GetElementById("f:t13").InnerText;
            m.TcKimlikNo = browser.Document.GetElementById("f:t18").GetAttribute("value");
            m.Doktor = browser.Document.GetElementById("f:t41").GetAttribute("value") + " " + browser.Document.GetElementById("f:t42").GetAttribute("value");
            // Throws when the f:t29 value is not a date under tr-TR rules.
            m.ReceteTarihi = DateTime.Parse(browser.Document.GetElementById("f:t29").GetAttribute("value"), provider);
            // A missing "f:text16" gives a total of 0.
            m.Toplam = browser.Document.GetElementById("f:text16") != null ? Convert.ToDecimal(browser.Document.GetElementById("f:text16").InnerText.ToString(), provider) : 0;
            m.IlacListe.AddRange(ilacliste);
            string CariFisDegerleri = "";
            // The same 19-value header layout and culture behaviour as the first method; any
            // change to it has to be made in both methods to keep the outputs the same.
            CariFisDegerleri = "[BilgiFis&"
                                + (browser.Document.GetElementById("f:t41") != null ? browser.Document.GetElementById("f:t41").GetAttribute("value").ToString().Replace(" ", "") : "") + "&"
                                + (browser.Document.GetElementById("f:t42") != null ? browser.Document.GetElementById("f:t42").GetAttribute("value").ToString().Replace(" ", "") : "") + "&"
                                 + m.EczaciAdi.ToString().Replace(" ", "") + "&"
                                   + m.EczaciSoyadi.ToString().Replace(" ", "") + "&"
                                   + m.EczaneAdi.ToString().Replace(" ", "") + "&"
                                   + m.Fiyatfarkitoplam.ToString().Replace(" ", "") + "&"
                                   + (browser.Document.GetElementById("f:t15").InnerText != null ? browser.Document.GetElementById("f:t15").InnerText.ToString().Replace(" ", "/") : "Hasta") + "&"
                                   + (browser.Document.GetElementById("f:t16").InnerText != null ? browser.Document.GetElementById("f:t16").InnerText.ToString().Replace(" ", "/") : "Hasta") + "&"
                                   + m.IlacKatkiPayi.ToString().Replace(" ", "") + "&"
                                   + string.Format("{0:dd.MM.yyyy}", m.IslemTarihi) + "&"
                                   + m.MaastanKesilenIlacKatkiPayi + "&"
                                   + m.MaastanKesilenMuayeneKPayi + "&"
                                   + m.Muayenekatkipayi + "&"
                                   + m.ReceteKatkiPayi + "&"
                                   + string.Format("{0:dd.MM.yyyy}", m.ReceteTarihi) + "&"
                                   + m.SgkIslemNo.ToString().Replace(" ", "") + "&"
                                   + m.TcKimlikNo.ToString().Replace(" ", "") + "&"
                                   + m.Tel.ToString().Replace(" ", "") + "&"
                                   + m.Toplam.ToString().Replace(" ", "") + "]";

            // Records follow the "[BilgiIlac&...&]" layout, with "/" in place of spaces in the
            // name.
            string Ilaclar = "";
            foreach (var ilac in m.IlacListe)
            {

                string ilacname = "";
                ilacname = ilac.UrunAdi.ToString().Replace(" ", "/");

                Ilaclar = Ilaclar + "[BilgiIlac&"
                                       + ilac.Adet + "&"
                                       + ilacname.ToString() + "&"
                                       + ilac.FiyatFarki + "&"
                                       + string.Format("{0:dd.MM.yyyy}", ilac.IlacBitisTarihi) + "&"
                                       + ilac.Barkod.ToString() + "&]";
            };
            // The header followed by the drug records; with no kept rows, only the header is
            // returned.
            return CariFisDegerleri + Ilaclar;
        }
    }
}
