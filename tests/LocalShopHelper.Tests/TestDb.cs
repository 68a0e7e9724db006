using System;
using System.IO;
using LocalShopHelper.Config;
using LocalShopHelper.DBTools;
using Xunit;

// Every test shares the static connection of DBHelper and Appconfig.datasource.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LocalShopHelper.Tests
{
    /// <summary>
    /// A fresh shop database for one test, built from the shipped FileDb.sql.
    /// </summary>
    public static class TestDb
    {
        /// <summary>
        /// Makes a new database file in the temp folder, points Appconfig.datasource at it,
        /// drops DBHelper's open connection so the next query opens the new file, and runs
        /// FileDb.sql in it. Returns the file's path.
        /// </summary>
        public static string Fresh()
        {
            if (DBHelper._Dbconn != null)
            {
                DBHelper._Dbconn.Close();
                DBHelper._Dbconn = null;
            }
            DBHelper.closedb = false;
            string path = Path.Combine(Path.GetTempPath(), "shoptest-" + Guid.NewGuid().ToString("N") + ".db");
            Appconfig.datasource = path;
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FileDb.sql"));
            DBHelper.ExecuteNonQuery(script);
            return path;
        }
    }
}
