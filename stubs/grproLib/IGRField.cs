// Stand-in for the print engine's (grproLib) report field: a named column of the detail
// records. Setting a value writes it into the record being appended.
using System;

namespace grproLib
{
    public class IGRField
    {
        private readonly IGRRecordset recordset;

        internal IGRField(string name, IGRRecordset recordset)
        {
            Name = name;
            this.recordset = recordset;
        }

        public string Name { get; private set; }

        public double AsFloat
        {
            get
            {
                object v = recordset.GetValue(Name);
                return v == null ? 0 : Convert.ToDouble(v);
            }
            set { recordset.SetValue(Name, value); }
        }

        public string AsString
        {
            get { return Convert.ToString(recordset.GetValue(Name)); }
            set { recordset.SetValue(Name, value); }
        }
    }
}
