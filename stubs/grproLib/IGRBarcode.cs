// Stand-in for the print engine's (grproLib) barcode control; printed as its text.
namespace grproLib
{
    public class IGRBarcode
    {
        private readonly IGRStaticBox box;

        internal IGRBarcode(IGRStaticBox box)
        {
            this.box = box;
        }

        public string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }
    }
}
