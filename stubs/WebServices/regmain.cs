// Stand-in for the maker's sign-in and update web service (a generated web service client).
// Sign-in is always refused; the update list is read from the program folder's "update"
// folder, the folder update.exe moves files from. No network call is made.
using System;
using System.Data;
using System.Diagnostics;
using System.IO;

namespace LocalShopHelper.Tools.com.alvavex._0752
{
    public class regmain
    {
        private static string UpdateFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update"); }
        }

        /// <summary>
        /// Always an empty table (columns ID, username, status): every sign-in is refused.
        /// </summary>
        public DataTable userinfo(string user, string md5pwd)
        {
            DataTable dt = new DataTable("userinfo");
            dt.Columns.Add("ID");
            dt.Columns.Add("username");
            dt.Columns.Add("status");
            return dt;
        }

        /// <summary>
        /// The files waiting in the update folder (columns name, version). version is the file's
        /// FileVersion, "" when it has none, so the callers' compare with the installed file's
        /// FileVersion offers the file unless the installed one has the same version.
        /// </summary>
        public DataTable GetUpdate()
        {
            DataTable dt = new DataTable("update");
            dt.Columns.Add("name");
            dt.Columns.Add("version");
            if (Directory.Exists(UpdateFolder))
            {
                foreach (string f in Directory.GetFiles(UpdateFolder))
                {
                    dt.Rows.Add(Path.GetFileName(f), FileVersionInfo.GetVersionInfo(f).FileVersion ?? "");
                }
            }
            return dt;
        }

        /// <summary>
        /// The update folder with a trailing separator; the callers append a file name.
        /// </summary>
        public string geturl()
        {
            return UpdateFolder + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Does nothing (bill upload; the caller reaches it only when signed in).
        /// </summary>
        public void uploadinfo(DataTable dt, string username, string pwd)
        {
        }

        /// <summary>
        /// Does nothing (shop record update; the caller reaches it only when signed in).
        /// </summary>
        public void updateshop(string username, string pwd, int type, int id)
        {
        }
    }
}
