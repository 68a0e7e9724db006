/*
 * Wraps one shared SQLite connection and offers static helpers that run queries, non-queries and
 * page counts against it. Each command built here gets its connection from the Dbconn property
 * only when it runs, so callers supply just SQL text and values. Values can be passed as ready
 * SQLiteParameter objects, or as plain objects that MakeCommand binds by position to the @names it
 * finds in the SQL. Paged reads let the data adapter skip rows, and pages() counts rows by
 * wrapping the query in a count(*) select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using LocalShopHelper.Config;
namespace LocalShopHelper.DBTools
{
    /// <summary>
    /// 数据库操作类 供应本地数据转换
    /// </summary>
    public class DBHelper
    {
        /// <summary>
        /// sqlite 数据链接
        /// </summary>
        public static SQLiteConnection _Dbconn;
        /// <summary>
        /// Set only by closeconn; once true, the Dbconn getter stops reopening a connection that is
        /// not open.
        /// </summary>
        public static bool closedb = false;
        /// <summary>
        /// 获取数据库链接
        /// </summary>
        public static SQLiteConnection Dbconn
        {
            // Creates and opens the connection on first use from Appconfig.datasource, then
            // reopens it on later calls if it has closed, unless closeconn has run.
            get
            {
                if (_Dbconn == null)
                {
                    _Dbconn = new SQLiteConnection();
                    SQLiteConnectionStringBuilder conbuild = new SQLiteConnectionStringBuilder();
                    conbuild.DataSource = Appconfig.datasource;
                    _Dbconn.ConnectionString = conbuild.ToString();
                    _Dbconn.Open();
                }
                else if (_Dbconn.State != ConnectionState.Open&&!closedb)
                {
                    _Dbconn.Open();
                }
                return DBHelper._Dbconn;
            }
        }

        /// <summary>
        /// Marks the helper closed before closing, so the next Dbconn access returns the closed
        /// connection instead of reopening it.
        /// </summary>
        public static void closeconn()
        {
            closedb = true;
            if (_Dbconn != null)
                _Dbconn.Close();
        }
        private static void Dbconn_StateChange(object sender, StateChangeEventArgs e)
        {
            if (e.CurrentState != ConnectionState.Open)
            {
                _Dbconn.Open();
            }
        }
        #region 构造参数  
        public static SQLiteParameter MakePar(string name, int Par)
        {
            SQLiteParameter temp = new SQLiteParameter(name, DbType.Int32);
            temp.Value = Par;
            return temp;
        }
        public static SQLiteParameter MakePar(string name, Int64 Par)
        {
            SQLiteParameter temp = new SQLiteParameter(name, DbType.Int64);
            temp.Value = Par;
            return temp;
        }
        public static SQLiteParameter MakePar(string name, double Par)
        {
            // A double is sent with DbType.Decimal, not DbType.Double.
            SQLiteParameter temp = new SQLiteParameter(name, DbType.Decimal);
            temp.Value = Par;
            return temp;
        }
        public static SQLiteParameter MakePar(string name, DateTime Par)
        {
            SQLiteParameter temp = new SQLiteParameter(name, DbType.DateTime);
            temp.Value = Par;
            return temp;
        }
        public static SQLiteParameter MakePar(string name, string Par)
        {
            // Size is the string length, raised to 1 for an empty string so the parameter never
            // gets size 0.
            SQLiteParameter temp = new SQLiteParameter(name, DbType.String, Par.Length > 0 ? Par.Length : 1);
            temp.Value = Par;
            return temp;
        }
        public static SQLiteParameter MakePar(string name, byte[] Par)
        {
            // Same sizing rule as strings: byte count, or 1 for an empty array.
            SQLiteParameter temp = new SQLiteParameter(name, DbType.Binary, Par.Length > 0 ? Par.Length : 1);
            temp.Value = Par;
            return temp;
        }
        #endregion
        #region  sqlite解析SQLCOMMAND
        public static DataTable DBselect(SQLiteCommand olecmd)
        {
            SQLiteDataAdapter oledap = new SQLiteDataAdapter();
            DataSet ds = new DataSet();
            oledap.SelectCommand = olecmd;
            // The connection is attached here, so commands can be built without one and still run
            // on the shared connection.
            oledap.SelectCommand.Connection = Dbconn;
            oledap.Fill(ds, "tmp");
            // The result is the single table filled under the name "tmp".
            return ds.Tables[0];
        }
        public static DataTable DBselect(string olecmdtext)
        {
            SQLiteCommand cmd = new SQLiteCommand(olecmdtext);
            return DBselect(cmd);
        }
        /// <summary>
        /// 带分页的查询
        /// </summary>
        public static DataTable DBselect(SQLiteCommand olecmd, int pagesize, int page)
        {
            SQLiteDataAdapter oledap = new SQLiteDataAdapter();
            DataSet ds = new DataSet();
            oledap.SelectCommand = olecmd;
            oledap.SelectCommand.Connection = Dbconn;
            // Rows before the page are skipped and at most pagesize rows are kept, so page is
            // 1-based; page 3 with size 10 skips 20 rows and returns rows 21 to 30.
            oledap.Fill(ds, (page - 1) * pagesize, pagesize, "tmp");

            return ds.Tables[0];
        }
        public static DataTable DBselect(int pagesize, int page, string olecmdtext)
        {
            SQLiteCommand cmd = new SQLiteCommand(olecmdtext);
            return DBselect(cmd, pagesize, page);
        }

        /// <summary>
        /// Matches @ followed by an identifier, the names MakeCommand binds values to.
        /// </summary>
        static Regex r = new Regex("@[A-Za-z_][A-Za-z0-9_]*", RegexOptions.None); //解析SQL字符串中字段名
        /// <summary>
        /// 创建加入参数后的command对象
        /// </summary>
        public static SQLiteCommand MakeCommand(string sqlcommandtext, params object[] paras)
        {
            // For "where a=@id and b=@name or c=@id", the names found are @id and @name. paras[0]
            // binds to @id and paras[1] to @name, so each distinct name takes one value, in order
            // of first appearance.
            SQLiteCommand cmd = new SQLiteCommand(sqlcommandtext);
            List<string> ln = new List<string>();   //去除重复的字段名
            MatchCollection ms = r.Matches(sqlcommandtext);
            foreach (Match m in ms)
            {
                // A repeated name is kept once, so it takes only one value from paras.
                if (ln.IndexOf(m.Value) < 0)
                {
                    ln.Add(m.Value);
                }
            }
            string[] lnm = ln.ToArray();
            // The loop runs over the names, not over paras, so paras needs at least as many
            // entries as there are distinct names.
            for (int i = 0; i < lnm.Length; i++)
            {
                if (paras[i] is int)
                {
                    cmd.Parameters.Add(MakePar(lnm[i], (int)paras[i]));
                }
                else if (paras[i] is string)
                {
                    cmd.Parameters.Add(MakePar(lnm[i], (string)paras[i]));
                }
                else if (paras[i] is DateTime)
                {
                    cmd.Parameters.Add(MakePar(lnm[i], (DateTime)paras[i]));
                }
                else if (paras[i] is long)
                {
                    cmd.Parameters.Add(MakePar(lnm[i], (long)paras[i]));
                }
                else if (paras[i] is double)
                {
                    cmd.Parameters.Add(MakePar(lnm[i], (double)paras[i]));
                }
                else if (paras[i] is byte[])
                {
                    cmd.Parameters.Add(MakePar(lnm[i], (byte[])paras[i]));
                }
                else
                {
                    // Any other type is bound as its ToString() text through the string overload.
                    cmd.Parameters.Add(MakePar(lnm[i], paras[i].ToString()));
                }
            }


            return cmd;
        }
        public static DataTable DBselect(string sqlcommandtext, params object[] paras)
        {
            return DBselect(MakeCommand(sqlcommandtext, paras));
        }
        public static DataTable DBselect(int pagesize, int page, string sqlcommandtext, params object[] paras)
        {
            return DBselect(MakeCommand(sqlcommandtext, paras), pagesize, page);
        }
        public static DataTable DBselect(string sqlcommandtext, params SQLiteParameter[] paras)
        {
            SQLiteCommand sqlcmd = new SQLiteCommand(sqlcommandtext);
            foreach (SQLiteParameter s in paras)
            {
                sqlcmd.Parameters.Add(s);
            }
            return DBselect(sqlcmd);
        }
        public static DataTable DBselect(int pagesize, int page, string sqlcommandtext, params SQLiteParameter[] paras)
        {
            SQLiteCommand sqlcmd = new SQLiteCommand(sqlcommandtext);
            foreach (SQLiteParameter s in paras)
            {
                sqlcmd.Parameters.Add(s);
            }
            return DBselect(sqlcmd, pagesize, page);
        }
        /// <summary>
        /// 执行SQLite命令
        /// </summary>
        public static int ExecuteNonQuery(SQLiteCommand olecmd)
        {
            // Runs on the shared connection and returns the driver's affected-row count.
            olecmd.Connection = Dbconn;

            return olecmd.ExecuteNonQuery();
        }
        public static int ExecuteNonQuery(string olecmdtext)
        {
            SQLiteCommand cmd = new SQLiteCommand(olecmdtext);
            return ExecuteNonQuery(cmd);
        }
        public static int ExecuteNonQuery(string sqlcommandtext, params object[] paras)
        {

            return ExecuteNonQuery(MakeCommand(sqlcommandtext, paras));
        }
        public static int ExecuteNonQuery(string sqlcommandtext, params SQLiteParameter[] paras)
        {
            SQLiteCommand sqlcmd = new SQLiteCommand(sqlcommandtext);
            foreach (SQLiteParameter s in paras)
            {
                sqlcmd.Parameters.Add(s);
            }
            return ExecuteNonQuery(sqlcmd);
        }
        #endregion

        #region 操作选项
        public DBHelper()
        {
        }

        #endregion
        #region 分页处理
        /// <summary>
        /// 分页函数
        /// </summary>
        public static int pages(int rows,int pagesize)
        {
            // Page count is the row count divided by pagesize, rounded up, with a minimum of 1.
            // For 25 rows at size 10, 25 % 10 is 5, so p = 1 + 20/10 = 3. For 20 rows p = 2. For 0
            // or 5 rows p stays 1.
            int p=1;
            if (rows > pagesize)
            {
                if (rows % pagesize != 0)
                {
                    p = p + (rows - rows % pagesize) / pagesize;
                }
                else
                {
                    p = rows / pagesize;
                }
            }
            return p;
        }
        /// <summary>
        /// 分页函数
        /// </summary>
        /// <param name="sqlcmd">查询处理</param>
        /// <param name="pagesize">每页记录数</param>
        public static int pages(SQLiteCommand sqlcmd, int pagesize)
        {
            string sqlcmdstr, newsqlcmdstr,rep;
            // The original text is saved because CommandText is overwritten for the count query
            // and must be put back afterwards.
            sqlcmdstr = sqlcmd.CommandText;//使用sqlcmd.CommandText 影响后续处理
            // Case-sensitive and without Singleline, so it removes only a lowercase "order by" and
            // the rest of that line; an ordering clause is not needed to count rows.
            string patern = @"order\s+by .*";
            rep = " ";
            Regex re = new Regex(patern);
            newsqlcmdstr = re.Replace(sqlcmdstr, rep);
            // Wrapping the query keeps its parameters valid, so the same command with its bound
            // values runs the count.
            sqlcmd.CommandText = "select count(*) from ( " + newsqlcmdstr + " ) as a";
            int rows = Convert.ToInt32(DBselect(sqlcmd).Rows[0][0]);
            // Restored so the caller can reuse the command for the paged DBselect.
            sqlcmd.CommandText = sqlcmdstr; //恢复sqlcmd.CommandText
            return pages(rows, pagesize);
        }
        /// <summary>
        /// 分页函数
        /// </summary>
        /// <param name="sqlcmdstr">预处理查询</param>
        /// <param name="pagesize">每页记录数</param>
        public static int pages(string sqlcmdstr, int pagesize)
        {
            SQLiteCommand sqlcmd = new SQLiteCommand(sqlcmdstr);
            return pages(sqlcmd, pagesize);
        }
        
        /// <summary>
        /// Binds pa by position, as in MakeCommand, then counts pages for that command.
        /// </summary>
        public static int pages(string sqlcmdstr, int pagesize, params object[] pa)
        {
            SQLiteCommand sqlcmd = MakeCommand(sqlcmdstr, pa);
            return pages(sqlcmd, pagesize);
        }
       #endregion
    }
}
