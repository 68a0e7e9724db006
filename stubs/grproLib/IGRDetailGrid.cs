// Stand-in for the print engine's (grproLib) detail grid, which holds the detail recordset.
namespace grproLib
{
    public class IGRDetailGrid
    {
        private readonly IGRRecordset recordset = new IGRRecordset();

        public IGRRecordset Recordset
        {
            get { return recordset; }
        }
    }
}
