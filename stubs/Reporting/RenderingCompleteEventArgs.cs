// Stand-in for the report viewer's (Microsoft.Reporting.WinForms) RenderingComplete event data.
using System;

namespace Microsoft.Reporting.WinForms
{
    public class RenderingCompleteEventArgs : EventArgs
    {
    }
}
