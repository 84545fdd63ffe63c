// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (an outside component that cannot be
// had). No report renderer: RefreshReport shows the report's name and parameters in a line at
// the top and the rows of each bound data source in a read-only grid (one tab per source when
// there are several). Only the members the program calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode { FullPage, PageWidth, Percent }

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
        public ZoomMode ZoomMode { get; set; } = ZoomMode.Percent;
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

            string name = LocalReport.ReportPath ?? LocalReport.ReportEmbeddedResource ?? "";
            name = Path.GetFileNameWithoutExtension(name.Replace('\\', '/'));
            name = name.Substring(name.LastIndexOf('.') + 1);
            title.Text = name + string.Concat(LocalReport.Parameters.Select(p => "; " + p.Name + ": " + string.Join(", ", p.Values)));

            if (LocalReport.DataSources.Count == 1)
            {
                body = Grid(LocalReport.DataSources[0]);
            }
            else
            {
                TabControl tabs = new TabControl();
                foreach (ReportDataSource ds in LocalReport.DataSources)
                {
                    TabPage page = new TabPage(ds.Name);
                    page.Controls.Add(Grid(ds));
                    tabs.TabPages.Add(page);
                }
                body = tabs;
            }
            body.Dock = DockStyle.Fill;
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
            grid.DataSource = GridSource(ds.Value);
            return grid;
        }

        /// <summary>
        /// Lists and tables bind as they are; any other IEnumerable (or a single object) is copied
        /// into a table with a column for each public property of its items.
        /// </summary>
        private static object GridSource(object value)
        {
            if (value == null || value is IList || value is IListSource || value is DataView) return value;
            IEnumerable items = value as IEnumerable;
            if (items == null || value is string) items = new[] { value };

            DataTable table = new DataTable();
            PropertyInfo[] props = null;
            foreach (object item in items)
            {
                if (item == null) continue;
                if (props == null)
                {
                    props = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
                    foreach (PropertyInfo p in props)
                        table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                }
                table.Rows.Add(props.Select(p => p.GetValue(item, null) ?? DBNull.Value).ToArray());
            }
            return table;
        }
    }
}
