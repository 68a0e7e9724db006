/*
 * Report helper that walks the product category tree upward to get a category's top-level name and
 * its slash-joined path.
 */
using System;
using System.Data;
using LocalShopHelper.DBTools;

namespace LocalShopHelper.Reports
{
    /// <summary>
    /// 报表公用方法
    /// </summary>
    public class ReportTools
    {
        /// <summary>
        /// 产品类别的顶级类别名与完整路径，如 { "服装", "服装/上衣" }；类别0（根）为“产品类别”
        /// </summary>
        /// <param name="typeID">P_Types的ID</param>
        public static string[] GetTypeTopNameAndFullPath(int typeID)
        {
            string top = "";
            string path = "";
            int id = typeID;
            // Each pass reads one row and puts its name in front, so a category 上衣 whose upid
            // points to 服装, which has upid 0, ends as top 服装 and path 服装/上衣.
            while (id != 0)
            {
                DataTable dt = DBHelper.DBselect("select TypeName,upid from P_Types where ID=@id", id);
                // An ID with no row stops the walk and keeps what was built so far.
                if (dt.Rows.Count == 0)
                {
                    break;
                }
                top = dt.Rows[0]["TypeName"].ToString();
                path = path.Length == 0 ? top : top + "/" + path;
                id = Convert.ToInt32(dt.Rows[0]["upid"]);
            }
            // Nothing was found, as for typeID 0 or an unknown ID, so both values become the root
            // name.
            if (top.Length == 0)
            {
                top = path = "产品类别";
            }
            return new string[] { top, path };
        }
    }
}
