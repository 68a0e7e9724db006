// Stand-in for the print engine's (grproLib) static text box of the report header.
namespace grproLib
{
    public class IGRStaticBox
    {
        public string Text { get; set; }
    }
}
