/*
 * Shows per-drug warnings as HTML in a docked WebBrowser. The constructor reads rule rows from
 * EtiketRol.GetRuleEtiketList and merges them into one entry per IlacAdi, whose HastaUyari joins
 * the patient texts of every row with that name. Each entry is drawn as a blue heading over a
 * nested table of pharmacist warning, patient warning and suggested dose. IlacYukle merges a
 * caller-supplied list the same way and replaces the page with a three-column grid, shading the
 * row whose IlacAdi equals its single argument. Both paths build the whole page as one string and
 * hand it to DocumentText.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Torbetix.Model;

namespace Torbetix.Forms
{
    public partial class frmEczaciUyari : Form
    {
        /// <summary>
        /// Holds the drug name passed as single; the constructor compares each entry's IlacAdi
        /// against it.
        /// </summary>
        public string SingleUyari = "";
        public string hastaUyari = "";

        /// <summary>
        /// The rows shown come from EtiketRol.GetRuleEtiketList, not from the uyari argument;
        /// single only decides which branch each entry takes.
        /// </summary>
        public frmEczaciUyari(List<Eczaci_Uyari_Model> uyari, string single)
        {
            InitializeComponent();
            var ilacAdi = $"• <b>{uyari}</b>";
            SingleUyari = single;
            List<Eczaci_Uyari_Model> birlesikUyariList = new List<Eczaci_Uyari_Model>();
            string startCell = "";
            // The style block targets the table with id customers; here cell borders are 0px,
            // while the grid in IlacYukle uses 1px borders.
            string head = "<!DOCTYPE html><html><head><style>" +
                          "#customers                   {font-family: 'Verdana', Arial, Geneva, sans-serif;border-collapse: collapse;width: 100%;}" +
                          "#customers td, #customers th                {border: 0px solid #ddd;padding: 1px;font-size:12px;color:black;}" +
                          "#customers th                {font-family: 'Verdana', Arial, Geneva, sans-serif; padding-top: 1px;" +
                          "font-size:13px;padding-bottom: 1px; text-align: left; background-color:#0173c7; color: white; }" +
                          "</style></head>";
            // Outer table; each drug becomes one row of it, holding a heading and a nested table.
            string startTable = "<table id='customers'" + "width='100%' style='border: none;" + "' cellpadding='0' cellspacing='0'>";
            
            string startRow = "<tr>";
            string endRow = "</tr>";
            string startData = "<td>";
            string endData = "</td>";
            // Despite the names, these tags wrap the drug name in an h5 heading, not in bold.
            string startBold = "<h5>";
            string endBold = "</h5>";

            var slctUyariEtiketList = EtiketRol.GetRuleEtiketList();
            // Reduces the rule rows to their distinct IlacAdi values, so each drug gets one pass
            // of the loop below.
            var q = slctUyariEtiketList
            .GroupBy(n => new { n.IlacAdi })
            .Select(g => new { g.Key.IlacAdi }).ToList();
            List<Eczaci_Uyari_Model2> final = new List<Eczaci_Uyari_Model2>();
            foreach (var item in q)
            {
                // All rows for this drug; only their HastaUyari values are used, to build the
                // merged patient text.
                List<Eczaci_Uyari_Model> allilacadlist = slctUyariEtiketList.Where(p => p.IlacAdi == item.IlacAdi).ToList();
                // Copies the first row for the name into a new Eczaci_Uyari_Model2, so its
                // EczaciUyari and DozajInput win. It is never null, because the name was taken
                // from this same list.
                Eczaci_Uyari_Model2 ilacAdList = slctUyariEtiketList.Where(k => k.IlacAdi == item.IlacAdi).Select(k => new Eczaci_Uyari_Model2
                {
                    EczaciUyari = k.EczaciUyari, HastaUyari = k.HastaUyari, IlacAdi = k.IlacAdi, DozajInput = k.DozajInput
                }).FirstOrDefault();
                var ilacAdListHastaUyari = "";
                foreach (var de in allilacadlist)
                {
                    // Texts are joined with no separator: rows for the same drug with HastaUyari
                    // "X" and "Y" give "XY".
                    ilacAdListHastaUyari += de.HastaUyari;
                }
                // The merged text replaces the first row's HastaUyari on the copy only, not on the
                // source row.
                ilacAdList.HastaUyari = ilacAdListHastaUyari;
                final.Add(ilacAdList);
            }
            
            foreach (var uyariList in final)
            {
                // TakeWhile yields the entries before this one (compared by reference), and Any
                // looks for the same IlacAdi among them, so only the first entry per name is
                // drawn. For [A, B, A] the second A is skipped; after the grouping above, every
                // entry passes.
                if (!final.TakeWhile(f => f != uyariList).Any(f => f.IlacAdi == uyariList.IlacAdi))
                {
                    // The matching and non-matching branches append the same markup.
                    if (uyariList.IlacAdi == single)
                    {
                        // Opens an outer row and cell with the drug name as a heading, then a
                        // nested table of three rows, each with a 30px spacer cell, a 100px label
                        // cell and the value.
                        startCell += startRow;
                        startCell += startData;
                        startCell += startBold;
                        startCell += "<font color='#0173c7'>" + uyariList.IlacAdi + "</font>";
                        startCell += endBold;
                        startCell += "<table width='100%'  cellpadding='0' cellspacing='5'>";
                        startCell += startRow;
                        startCell += "<td width='30px'>&nbsp;";
                        startCell += endData;
                        startCell += "<td width='100px' align='left'><b><font color='#e74c3c'>Eczacı Uyarı</font></b></td>";
                        startCell += startData;
                        startCell += uyariList.EczaciUyari;
                        startCell += endData;
                        startCell += endRow;
                        startCell += startRow;
                        startCell += "<td width='30px'>&nbsp;";
                        startCell += endData;
                        startCell += "<td width='100px' align='left'><b>Hasta Uyarı</b></td>";
                        startCell += startData;
                        startCell += uyariList.HastaUyari;
                        startCell += endData;
                        startCell += endRow;
                        startCell += startRow;
                        startCell += "<td width='30px'>&nbsp;";
                        startCell += endData;
                        startCell += "<td width='100px' align='left'><b>Önerilen Doz</b></td>";
                        startCell += startData;
                        startCell += uyariList.DozajInput;
                        startCell += endData;
                        startCell += endRow;

                        // The nested table must close before the outer cell and row, or the next
                        // drug's row would nest inside this one.
                        startCell += "</table>";
                        startCell += endData;
                        startCell += endRow;
                        
                    }
                    else
                    {
                        startCell += startRow;
                        startCell += startData;
                        startCell += startBold;
                        startCell += "<font color='#0173c7'>" + uyariList.IlacAdi + "</font>";
                        startCell += endBold;
                        startCell += "<table width='100%'  cellpadding='0' cellspacing='5'>";
                        startCell += startRow;
                        startCell += "<td width='30px'>&nbsp;";
                        startCell += endData;
                        startCell += "<td width='100px' align='left'><b><font color='#e74c3c'>Eczacı Uyarı</font></b></td>";
                        startCell += startData;
                        startCell += uyariList.EczaciUyari;
                        startCell += endData;
                        startCell += endRow;
                        startCell += startRow;
                        startCell += "<td width='30px'>&nbsp;";
                        startCell += endData;
                        startCell += "<td width='100px' align='left'><b>Hasta Uyarı</b></td>";
                        startCell += startData;
                        startCell += uyariList.HastaUyari;
                        startCell += endData;
                        startCell += endRow;
                        startCell += startRow;
                        startCell += "<td width='30px'>&nbsp;";
                        startCell += endData;
                        startCell += "<td width='100px' align='left'><b>Önerilen Doz</b></td>";
                        startCell += startData;
                        startCell += uyariList.DozajInput;
                        startCell += endData;
                        startCell += endRow;

                        startCell += "</table>";
                        startCell += endData;
                        startCell += endRow;
                    }
                }
            }
            // Assigning DocumentText loads the page and raises DocumentCompleted. The designer
            // turns AllowNavigation off, which still lets this first page load.
            webBrowser1.DocumentText = head + startTable + startCell + "</table></body></html>";
        }

        public void TESTETST(List<Eczaci_Uyari_Model> _testtest, string single)
        {
            
        }

        /// <summary>
        /// Replaces the page with a flat grid built from _uyariModel, using the same merge by
        /// IlacAdi as the constructor.
        /// </summary>
        public void IlacYukle(List<Eczaci_Uyari_Model> _uyariModel, string single)
        {
            List<Eczaci_Uyari_Model> birlesikUyariList = new List<Eczaci_Uyari_Model>();
            string startCell = "";
            string head = "<!DOCTYPE html><html><head><style>" +
                          "#customers                   {font-family: 'Verdana', Arial, Geneva, sans-serif;border-collapse: collapse;width: 100%;}" +
                          "#customers td, #customers th                {border: 1px solid #ddd;padding: 1px;font-size:12px;color:black;}" +
                          "#customers th                {font-family: 'Verdana', Arial, Geneva, sans-serif; padding-top: 1px;" +
                          "font-size:13px;padding-bottom: 1px; text-align: left; background-color:#0173c7; color: white; }" +
                          "</style></head>";
            // Heading placed above the grid; the body tag is opened inside this string.
            string startBold = "<h3><span class='badge badge-secondary'>HASTA İLAC UYARILARI</span></h3><body>";
            // The grid opens with a header row of three columns at 20%, 40% and 40% width: drug
            // name, pharmacist warning, patient warning.
            string startTable = "<table id='customers'" + " CELLPADDING='2' CELLSPACING='5'" + "><tr><th width=20%>İlaç Adı</th><th width=40%>Eczacı Uyarı</th><th width=40%>Hasta Uyarı</th></tr>";
            var slctUyariEtiketList = _uyariModel;
            var q = slctUyariEtiketList
                .GroupBy(n => new { n.IlacAdi })
                .Select(g => new { g.Key.IlacAdi }).ToList();
            foreach (var item in q)
            {
                List<Eczaci_Uyari_Model> allilacadlist = _uyariModel.Where(p => p.IlacAdi == item.IlacAdi).ToList();
                // Unlike the constructor, the first entry itself is kept, not a copy, and the
                // merged text is written onto it.
                Eczaci_Uyari_Model ilacAdList = _uyariModel.Where(p => p.IlacAdi == item.IlacAdi).FirstOrDefault();
                var ilacAdListHastaUyari = "";
                foreach (Eczaci_Uyari_Model p in allilacadlist)
                {
                    ilacAdListHastaUyari += p.HastaUyari;
                }
                ilacAdList.HastaUyari = ilacAdListHastaUyari;
                birlesikUyariList.Add(ilacAdList);
            }
            foreach (var uyariList in birlesikUyariList)
            {
                // Same first-occurrence-per-name filter as in the constructor.
                if (!birlesikUyariList.TakeWhile(f => f != uyariList).Any(f => f.IlacAdi == uyariList.IlacAdi))
                {
                    if (uyariList.IlacAdi == single)
                    {
                        // The row for the single drug gets the c5d6e8 background on all three
                        // cells, so it stands out in the grid.
                        startCell += "<tr>";
                        startCell += "<td bgcolor='c5d6e8'>";
                        startCell += "<a>" + uyariList.IlacAdi + "</a>";
                        startCell += "</td>";
                        startCell += "<td bgcolor='c5d6e8'>";
                        startCell += "<a>" + uyariList.EczaciUyari + "</a>";
                        startCell += "</td>";
                        startCell += "<td bgcolor='c5d6e8'>";
                        startCell += "<a>" + uyariList.HastaUyari + "</a>";
                        startCell += "</td>";
                        startCell += "</tr>";
                    }
                    else
                    {
                        startCell += "<tr>";
                        startCell += "<td>";
                        startCell += "<a>" + uyariList.IlacAdi + "</a>";
                        startCell += "</td>";
                        startCell += "<td>";
                        startCell += "<a>" + uyariList.EczaciUyari + "</a>";
                        startCell += "</td>";
                        startCell += "<td>";
                        startCell += "<a>" + uyariList.HastaUyari + "</a>";
                        startCell += "</td>";
                        startCell += "</tr>";
                    }
                }
            }
            // Closing tags go on the rows string, so the page below is complete once head, heading
            // and table are prepended.
            startCell += "</table></body></html>";
            // With navigation off the browser would refuse this second page after the first.
            webBrowser1.AllowNavigation = true;
            webBrowser1.DocumentText = head + startBold + startTable + startCell;
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hooked to DocumentCompleted in InitializeComponent; it runs after each DocumentText load
        /// and takes no action.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }
    }
}
