/*
 * Builds a 60 by 40 mm label page with seven labels: two rows split into Sol and Sag parts, then
 * full-width rows. It replaces that designer layout with a saved file when one exists, then passes
 * the settings rows to LoadEtiketDesign.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using Torbetix.Model;
using Torbetix.Data.Extension;
using System.IO;
using DevExpress.XtraPrinting;

namespace Torbetix.EtiketSablon
{
    public partial class repEtiketMedula : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// These fields are assigned in InitializeComponent. Each Sol and Sag pair shares one row,
        /// with widths of about 391 and 179 units.
        /// </summary>
        private XRLabel xrBirSol;
        private XRLabel xrDort;
        private XRLabel xrBes;
        private XRLabel xrUc;
        private XRLabel xrIkiSol;
        private XRLabel xrIkiSag;
        private XRLabel xrBirSag;
        public repEtiketMedula(List<Model.EtiketAyarSatir> _etiket, string reportPath)
        {
            InitializeComponent();

            // Without the file the designer layout stays. The settings rows are applied afterwards
            // to whichever layout is loaded.
            if (File.Exists(reportPath))
            {
                this.LoadLayout(reportPath);
            }

            this.LoadEtiketDesign(_etiket);
        }
    }
}
