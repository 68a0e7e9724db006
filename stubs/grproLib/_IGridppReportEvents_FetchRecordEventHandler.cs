// Stand-in for the print engine's (grproLib) FetchRecord event handler type: no arguments.
namespace grproLib
{
    public delegate void _IGridppReportEvents_FetchRecordEventHandler();
}
