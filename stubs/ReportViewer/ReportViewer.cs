// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (an outside component that cannot be
// had). No report renderer: RefreshReport shows the report's name in a line at the top and the
// rows of its data source (each print has one) in a read-only grid. Only the members the program
// calls.
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly Label title = new Label();
        private Control body;

        public ReportViewer()
        {
            title.Dock = DockStyle.Top;
            title.Height = 20;
            title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Controls.Add(title);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        public IReportViewerMessages Messages { get; set; }
        public bool ShowBackButton { get; set; } = true;
        public bool ShowDocumentMapButton { get; set; } = true;
        public bool ShowFindControls { get; set; } = true;
        public bool ShowPromptAreaButton { get; set; } = true;
        public int ZoomPercent { get; set; } = 100;

        public void RefreshReport()
        {
            SuspendLayout();
            if (body != null)
            {
                Controls.Remove(body);
                body.Dispose();
                body = null;
            }

            string name = Path.GetFileNameWithoutExtension(LocalReport.ReportEmbeddedResource ?? "");
            title.Text = name.Substring(name.LastIndexOf('.') + 1);

            body = Grid(LocalReport.DataSources[0]);
            Controls.Add(body);
            body.BringToFront();
            ResumeLayout(true);
        }

        private static DataGridView Grid(ReportDataSource ds)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoGenerateColumns = true;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            // A value the grid cannot show (say, image bytes it cannot decode) is left blank.
            grid.DataError += delegate (object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            grid.DataSource = ds.Value;
            return grid;
        }
    }
}
