// Stand-in for the report viewer's (Microsoft.Reporting.WinForms) report parameter: a name and
// a text value, shown in the viewer's header.
namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public string Value { get; set; }
    }
}
