// Stand-in for the print engine's (grproLib) report control (a named header item); its static
// box and barcode views share one text.
namespace grproLib
{
    public class IGRControl
    {
        internal IGRControl(string name)
        {
            Name = name;
            AsStaticBox = new IGRStaticBox();
            AsBarcode = new IGRBarcode(AsStaticBox);
        }

        public string Name { get; private set; }

        public IGRStaticBox AsStaticBox { get; private set; }

        public IGRBarcode AsBarcode { get; private set; }
    }
}
