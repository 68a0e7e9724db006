using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LocalShopHelper.DBTools;

namespace LocalShopHelper.Tests
{
    /// <summary>
    /// The helpers the tests share: private fields and handlers of forms, modal dialogs, an STA
    /// thread, one-value SQL reads and a temp folder. Test files take them in with
    /// <c>using static LocalShopHelper.Tests.Ui;</c>.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Fields = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// The value of a field (a designer's control, usually private) of the object's own class.
        /// </summary>
        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Fields).GetValue(o);
        }

        public static void SetField(object o, string field, object value)
        {
            o.GetType().GetField(field, Fields).SetValue(o, value);
        }

        /// <summary>
        /// Sets the text of the control kept in the named field.
        /// </summary>
        public static void Set(object o, string control, string text)
        {
            Get<Control>(o, control).Text = text;
        }

        /// <summary>
        /// Calls a private instance method of the object's own class; returns what it returns.
        /// </summary>
        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Calls a private event handler, as a click would: (null, EventArgs.Empty).
        /// </summary>
        public static void Invoke(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action while a timer deals with every modal form it opens. A message box,
        /// and any other dialog when no <paramref name="other"/> is given, is answered with
        /// <paramref name="answer"/>, or just closed when that is None; with
        /// <paramref name="other"/>, a dialog that is not a message box is handed to it instead.
        /// Returns how many forms were answered or closed (not those handed to other).
        /// </summary>
        public static int Dialogs(Action action, DialogResult answer = DialogResult.None, Action<Form> other = null)
        {
            int closed = 0;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    // Mono's message box is a form of this class.
                    if (other != null && f.GetType().Name != "MessageBoxForm")
                    {
                        other(f);
                        continue;
                    }
                    closed++;
                    if (answer == DialogResult.None) f.Close();
                    else f.DialogResult = answer;
                }
            };
            t.Start();
            try
            {
                action();
            }
            finally
            {
                t.Dispose();
            }
            return closed;
        }

        /// <summary>
        /// Runs the action on an STA thread and waits for it; rethrows what it threw (the inner
        /// exception of a reflected call).
        /// </summary>
        public static void Sta(Action action)
        {
            Exception error = null;
            Thread th = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            if (error is TargetInvocationException) error = error.InnerException;
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// The first column of the first row of a query, its values bound as DBHelper binds them.
        /// </summary>
        public static object One(string sql, params object[] p)
        {
            return DBHelper.DBselect(sql, p).Rows[0][0];
        }

        public static int Int(string sql, params object[] p)
        {
            return Convert.ToInt32(One(sql, p));
        }

        public static long Long(string sql, params object[] p)
        {
            return Convert.ToInt64(One(sql, p));
        }

        /// <summary>
        /// A new empty folder in the temp folder.
        /// </summary>
        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "shoptest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
