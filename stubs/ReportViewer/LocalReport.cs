// Stand-in for LocalReport, ReportDataSource and ReportParameter of Microsoft.Reporting.WinForms
// (the report viewer, an outside component that cannot be had). The report definition (.rdlc) is
// only named, never read; the data sources and parameters are what ReportViewer.RefreshReport shows.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource() { }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        /// <summary>A DataTable, a BindingSource, or a list or other IEnumerable of objects.</summary>
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class ReportParameter
    {
        public ReportParameter(string name, params string[] values)
        {
            Name = name;
            Values = new List<string>(values ?? new string[0]);
        }

        public string Name { get; set; }
        public List<string> Values { get; private set; }
    }

    public class LocalReport
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public string ReportEmbeddedResource { get; set; }
        public string ReportPath { get; set; }
        public bool EnableExternalImages { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new[] { parameter });
        }

        /// <summary>A parameter given again replaces the earlier value.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                this.parameters.RemoveAll(x => x.Name == p.Name);
                this.parameters.Add(p);
            }
        }

        internal IList<ReportParameter> Parameters
        {
            get { return parameters; }
        }
    }
}
