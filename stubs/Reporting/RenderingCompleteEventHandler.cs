// Stand-in for the report viewer's (Microsoft.Reporting.WinForms) RenderingComplete handler type.
namespace Microsoft.Reporting.WinForms
{
    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);
}
