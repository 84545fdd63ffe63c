// Stand-in for LocalReport and ReportDataSource of Microsoft.Reporting.WinForms (the report
// viewer, an outside component that cannot be had). The report definition (.rdlc) is only named,
// never read; the data source is what ReportViewer.RefreshReport shows.
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public string Name { get; set; }

        /// <summary>The BindingSource holding the report's rows.</summary>
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class LocalReport
    {
        public string ReportEmbeddedResource { get; set; }
        public bool EnableExternalImages { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }
}
