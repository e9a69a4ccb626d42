/*
 * Builds a 60 by 40 mm label page (600 by 400 tenths of a millimetre) with four stacked labels
 * from the designer layout. It swaps in a saved layout file when one exists, then passes the
 * settings rows to LoadEtiketDesign.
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
    public partial class repEtiketKargo : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// These labels are created and placed by InitializeComponent in the designer part.
        /// </summary>
        private XRLabel xrBir;
        private XRLabel xrDort;
        private XRLabel xrIki;
        private XRLabel xrUc;
        public repEtiketKargo(List<Model.EtiketAyarSatir> _etiket, string reportPath)
        {
            InitializeComponent();
            // A missing file keeps the designer layout. LoadEtiketDesign runs last so it acts on
            // whichever layout is in place.
            if (File.Exists(reportPath))
            {
                this.LoadLayout(reportPath);
            }
            this.LoadEtiketDesign(_etiket);
        }

    }
}
