using System;
using System.Linq;
using LocalShopHelper.DBTools;
using System.Data;

namespace LocalShopHelper.Objects
{
    /// <summary>
    /// Cash book entries. Each change is written to clashTable and applied to the single balance in
    /// table M.
    /// </summary>
    public class JiZhang
    {
        /// <summary>
        /// A zero amount records nothing and returns 0; otherwise it returns the new entry's id.
        /// </summary>
        public static int AddMoney(int addmoney, DateTime dt, int addtype, string sm) {
            if (addmoney != 0) {
                // The next id is max+1; an empty table gives 1, so the first id is 2.
                int max = Convert.ToInt32(DBHelper.DBselect("select IFNULL( max(id),1) as maxid from clashTable").Rows[0][0]);
                ///插入账
                if (DBHelper.ExecuteNonQuery("insert into clashTable([ID],money,type,makeTime,classType,make,maker) values(@id,@mon,@type,@mtime,@ct,@make,@m)", max + 1, addmoney, addmoney > 0 ? 0 : 1, dt, addtype, sm, ClassUser.LoginedUser.uName) > 0) {
                    ///修改钱数
                    DBHelper.ExecuteNonQuery("update [M] set m=m+@mo", addmoney);
                    // The balance update's result is not checked; the id is returned once the
                    // insert succeeds.
                    return max+1;
                }
            }
            return 0;
        }

        /// <summary>
        /// 撤销某条ID的记账    --主要为查询使用
        /// </summary>
        public static bool Chexiao(int id) {
            ///先查出来是什么钱
            DataTable dt = DBHelper.DBselect("Select * from [clashTable] where id=@i and status<>0", id);
            // Only an exact single match not yet reversed is reversed. The stored amount is taken
            // back from the balance and the entry is marked with status 0.
            if (dt.Rows.Count == 1) {
                int addmoney = Convert.ToInt32(dt.Rows[0]["money"]);
                DBHelper.ExecuteNonQuery("update [M] set [m]=[m]-@im", addmoney);
                DBHelper.ExecuteNonQuery("update [clashTable] set status=0 where id=@id", id);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reverses by the make text, limited to classType 4 or below and entries not yet
        /// reversed. No match or several matches change nothing and return false.
        /// </summary>
        public static bool Chexiao(string sm) {
            ///先查出来是什么钱
            DataTable dt = DBHelper.DBselect("Select * from [clashTable] where classType<=4 and make=@i and status<>0", sm);
            if (dt.Rows.Count == 1) {
                int addmoney = Convert.ToInt32(dt.Rows[0]["money"]);
                DBHelper.ExecuteNonQuery("update [M] set [m]=[m]-@im", addmoney);
                DBHelper.ExecuteNonQuery("update [clashTable] set status=0 where id=@id", Convert.ToInt32(dt.Rows[0]["ID"]));
                return true;
            }
            return false;
        }
    }
}
