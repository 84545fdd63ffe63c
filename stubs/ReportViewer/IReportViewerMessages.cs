// Stand-in for Microsoft.Reporting.WinForms.IReportViewerMessages (the report viewer, an outside
// component that cannot be had): the texts of the viewer's own controls, which
// PririMex.Biblioteka.Classes.ReportTranslation gives. The stand-in viewer has no such controls
// and reads none of them, so the interface declares no members.
namespace Microsoft.Reporting.WinForms
{
    public interface IReportViewerMessages
    {
    }
}
