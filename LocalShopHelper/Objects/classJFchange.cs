/*
 * Maps one row of the jfchange table to public fields. An object can be loaded by id or from a
 * DataRow already read, written back by id and deleted by id. upjfchange and deleteJfchange return
 * true only when at least one row was affected. ToString returns name, so a list control holding
 * these objects shows their names.
 */
using System;
using System.Data;
using LocalShopHelper.DBTools;

namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 积分兑换，一一对应成对。仅支持收款单类型。
    /// </summary>
    public class classJFchange
    {
        /// <summary>
        /// 兑换记录id
        /// </summary>
        public int id;

        /// <summary>
        /// 兑换名字
        /// </summary>
        public string name;

        /// <summary>
        /// 该兑换需要的积分
        /// </summary>
        public int wiste;

        /// <summary>
        /// 兑换类型，普通货物或代金劵
        /// </summary>
        public int type;

        /// <summary>
        /// 是否开启该兑换，总开关
        /// </summary>
        public int enable;

        /// <summary>
        /// 兑换成什么，兑换代金券的时候为1，如果兑换的是实货，则为0，只限收款单
        /// </summary>
        public int cash;

        /// <summary>
        /// 产品ID
        /// </summary>
        public int goodsid;

        /// <summary>
        /// 通过记录id构造
        /// </summary>
        /// <param name="id">记录id</param>
        public classJFchange(int id)
        {
            this.id = id;
            string strs = "select * from jfchange where id = @id";
            DataTable dss;
            dss = DBHelper.DBselect(strs, id);
            // When no row has this id, the object keeps its id, but name stays null and the
            // numbers stay 0. No error is raised.
            if (dss.Rows.Count>0)
            {
                name = dss.Rows[0]["name"].ToString();
                wiste = Convert.ToInt32(dss.Rows[0]["wiste"]);
                type = Convert.ToInt32(dss.Rows[0]["type"]);
                enable = Convert.ToInt32(dss.Rows[0]["enable"]);
                cash = Convert.ToInt32(dss.Rows[0]["cash"]);
            }
        }
         
        /// <summary>
        /// 通过配置记录构造
        /// </summary>
        /// <param name="dr">配置记录</param>
        public classJFchange(DataRow dr)
        {
            // Convert.ToInt32 throws InvalidCastException if any of these columns is null.
            id = Convert.ToInt32(dr["id"]);
            name = dr["name"].ToString();
            wiste = Convert.ToInt32(dr["wiste"]);
            type = Convert.ToInt32(dr["type"]);
            enable = Convert.ToInt32(dr["enable"]);
            cash = Convert.ToInt32(dr["cash"]);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public bool upjfchange()
        {
            string strs = "update jfchange set name = @na,wiste = @ws,type = @ty,enable = @en,cash=@cs where id = @id";
            // The values follow the placeholder order in the SQL, with id last. goodsid is not
            // among the columns written.
            return DBHelper.ExecuteNonQuery(strs, name, wiste, type, enable, cash, id) > 0;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public bool deleteJfchange()
        {
            string strs = "delete from jfchange where id = @id ";
            return DBHelper.ExecuteNonQuery(strs, id) > 0;
        }

        /// <summary>
        /// 转换为字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return name;
        }
    }
}
