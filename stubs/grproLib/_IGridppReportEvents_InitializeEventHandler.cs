// Stand-in for the print engine's (grproLib) Initialize event handler type: no arguments.
namespace grproLib
{
    public delegate void _IGridppReportEvents_InitializeEventHandler();
}
