// Stand-in for the report viewer's (Microsoft.Reporting.WinForms) data source: a named table,
// shown by the viewer as a read-only grid.
using System.Data;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public DataTable Value { get; set; }
    }
}
