// Stand-in for the report viewer's (Microsoft.Reporting.WinForms) list of data sources
// (Clear, Add).
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }
}
