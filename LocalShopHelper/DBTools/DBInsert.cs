/*
 * Collects rows in memory as a DataTable for one named table and a comma-separated column list,
 * checking that each row has one value per column.
 */
using System;
using System.Data;

namespace LocalShopHelper.DBTools
{
  public  class DBInsert
    {
        /// <summary>
        /// Split on commas with no trimming, so "a, b" gives a column named " b" with a leading
        /// space.
        /// </summary>
        string _Colnms;
        string aTableName;
      public DataTable dt;
        public DBInsert(string tabname,string ColNames)
        {
            this.aTableName = tabname;
            this._Colnms = ColNames;
        }
        public void add(params object[] par)
        {

            String[] ColNames = _Colnms.Split(',');
            if (string.IsNullOrEmpty(aTableName))
            {
                throw new ArgumentNullException("写入表名为空！");
            }
            if (ColNames.Length != par.Length)
            {
                throw new IndexOutOfRangeException("变量数与列名数量不对应");
            }
            if (dt == null)
            {
                dt = new DataTable();
            }
            // Columns are built only on the first add, typed from that call's values; a null there
            // fails at GetType, and later rows must fit those types.
            if (dt.Columns.Count == 0)
            {
                for (int i = 0; i < ColNames.Length; i++)
                {
                    dt.Columns.Add(ColNames[i], par[i].GetType());
                }
            }
            DataRow dr = dt.NewRow();
            // Values go into columns by position, in column-list order.
            for (int i = 0; i < par.Length; i++)
            {
                dr[i] = par[i];
            }
            dt.Rows.Add(dr);
        }
        public void WriteToServer()
        {
            
        }
    }
}
