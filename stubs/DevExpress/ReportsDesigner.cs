// Stands in for the DevExpress end-user report designer (DevExpress.XtraReports.UserDesigner): a plain window
// listing the report's bands and controls, a PropertyGrid to edit the chosen one, and the pages it makes.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public class XRDesignForm : Form
    {
        public XRDesignForm()
        {
            Text = "Rapor Tasarımı";
            ClientSize = new System.Drawing.Size(1000, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(ActiveDesignPanel);
        }

        public XRDesignPanel ActiveDesignPanel { get; } = new XRDesignPanel { Dock = DockStyle.Fill };

        public void OpenReport(XtraReport report) => ActiveDesignPanel.OpenReport(report);
    }

    public class XRDesignPanel : Panel
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Left, Width = 160, DisplayMember = "Name" };
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Left, Width = 320 };
        readonly DocumentViewer viewer = new DocumentViewer { Dock = DockStyle.Fill };

        public XRDesignPanel()
        {
            Controls.Add(viewer);
            Controls.Add(grid);
            Controls.Add(list);
            list.SelectedIndexChanged += (s, e) => grid.SelectedObject = list.SelectedItem;
            grid.PropertyValueChanged += (s, e) => Report.CreateDocument();
        }

        public XtraReport Report { get; private set; }
        public string FileName { get; set; }

        public void OpenReport(XtraReport report)
        {
            Report = report;
            list.Items.Clear();
            list.Items.AddRange(report.AllControls().ToArray());
            list.SelectedItem = report.AllControls().FirstOrDefault(c => !(c is Band));
            report.CreateDocument();
            // The panel shows the pages that CreateDocument makes, not a design surface. Unlike
            // the DevExpress designer, controls change only through the PropertyGrid, and each
            // change rebuilds the pages.
            viewer.DocumentSource = report;
        }

        public void SaveReport(string fileName)
        {
            Report.SaveLayout(fileName);
            FileName = fileName;
        }
    }
}
