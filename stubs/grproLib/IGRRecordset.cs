// Stand-in for the print engine's (grproLib) detail recordset: Append starts a record, the
// fields fill it, Post keeps it.
using System.Collections.Generic;

namespace grproLib
{
    public class IGRRecordset
    {
        internal readonly List<Dictionary<string, object>> Records = new List<Dictionary<string, object>>();
        private Dictionary<string, object> current;

        public void Append()
        {
            current = new Dictionary<string, object>();
        }

        public void Post()
        {
            if (current != null)
            {
                Records.Add(current);
                current = null;
            }
        }

        internal object GetValue(string name)
        {
            object v;
            return current != null && current.TryGetValue(name, out v) ? v : null;
        }

        internal void SetValue(string name, object value)
        {
            if (current == null)
            {
                Append();
            }
            current[name] = value;
        }
    }
}
