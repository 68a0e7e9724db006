/*
 * Wraps one dzfangan scheme by its ID, with methods to list all schemes and to delete one together
 * with its largess bonus tiers.
 */
using System;
using System.Data;
using LocalShopHelper.DBTools;

namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 客户类型（方案），dzfangan 表的一行
    /// </summary>
    public class clientType
    {
        /// <summary>
        /// 方案ID
        /// </summary>
        public int ID;

        public clientType()
        {
        }

        public clientType(int id)
        {
            ID = id;
        }

        /// <summary>
        /// 所有方案
        /// </summary>
        public DataTable laodList()
        {
            return DBHelper.DBselect("select id,Fangan_name,mark from dzfangan order by id");
        }

        /// <summary>
        /// 删除方案及其充值赠送
        /// </summary>
        /// <returns>默认方案、有客户在用的方案不删，返回false</returns>
        public bool deleteFan()
        {
            // One query returns the scheme name and how many clients use it as clienttype.
            DataTable dt = DBHelper.DBselect("select FANGAN_name,(select count(*) from clients where clienttype = @id) as used from dzfangan where id = @id", ID);
            // A missing row, a scheme named 默认, or any client still using the scheme returns false
            // before anything is deleted.
            if (dt.Rows.Count == 0 || dt.Rows[0]["FANGAN_name"].ToString() == "默认" || Convert.ToInt32(dt.Rows[0]["used"]) > 0)
            {
                return false;
            }
            // Tiers are deleted first; the result reflects only whether the scheme row itself was
            // removed.
            DBHelper.ExecuteNonQuery("delete from largess where fanganid = @id", ID);
            return DBHelper.ExecuteNonQuery("delete from dzfangan where id = @id", ID) > 0;
        }
    }
}
