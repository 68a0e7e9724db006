/*
 * Keeps the custom product fields in a shared static list. AllBasename builds a SQL fragment with
 * one comma-prefixed product.[BaseName] column per field, and returns an empty string when the
 * list is empty.
 */
using System.Collections.Generic;

namespace LocalShopHelper.Config
{
    /// <summary>
    /// 用户自定义的产品字段 由autotype表读入
    /// </summary>
    public class UserColnms
    {
        public static List<Colnm> Colnms = new List<Colnm>();
        /// <summary>
        /// 所有自定义字段 形如",product.[name]" 接在查询列与分组之后
        /// </summary>
        public static string AllBasename
        {
            get
            {
                string s = "";
                foreach (Colnm c in Colnms)
                {
                    s += ",product.[" + c.BaseName + "]";
                }
                return s;
            }
        }
    }
}
