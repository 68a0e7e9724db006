/*
 * Holds one changku warehouse record: its name, an enabled flag (_qiyoung, stored as status), a
 * store-front flag (_dianmian, stored as changkutype) and its id, Kid. ckAdd inserts a record,
 * setValue loads one by id, Update writes every field back after checks, deleCK deletes, and
 * SetDianmian marks a given id as a store front. Update refuses to disable a warehouse that still
 * has stock or is the last one enabled. deleCK refuses to delete an enabled warehouse. Both report
 * the refusal through Util.Error_msgbox.
 */
using System;
using System.Data;
using LocalShopHelper.DBTools;
using LocalShopHelper.Tools;

namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 仓库类
    /// </summary>
    public class changku
    {
        public string _ckname;
        public bool _qiyoung;
        public bool _dianmian;
        /// <summary>
        /// 仓库id
        /// </summary>
        public int Kid;

        public changku(string ckname, int ckid, bool status, bool dm)
        {
            this._ckname = ckname;
            this.Kid = ckid;
            this._qiyoung = status;
            this._dianmian = dm;
        }


        /// <summary>
        /// Kid stays 0; ckAdd does not use it.
        /// </summary>
        public changku(string ckname, bool status, bool dm)
        {
            this._ckname = ckname;
            this._qiyoung = status;
            this._dianmian = dm;
        }

        /// <summary>
        /// Only the name is set; both flags default to false and Kid to 0.
        /// </summary>
        public changku(string ckname)
        {
            this._ckname = ckname;
        }

        /// <summary>
        /// 添加仓库
        /// </summary>
        /// <returns>是否成功</returns>
        public bool ckAdd()
        {
            // An empty name is rejected. The affected-row count is ignored, so true means only
            // that the insert was issued.
            if (_ckname.Length > 0)
            {
                DBHelper.ExecuteNonQuery(
                    "insert into changku(changkuname,status,changkutype) values(@name,@qiyoun,@chtype)",
                      _ckname,   _qiyoung ? 1 : 0, _dianmian ? 1 : 0);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 设置成店面
        /// </summary>
        /// <param name="id"></param>
        public bool SetDianmian(int id)
        {
            // Writes changkutype 1, as ckAdd does for a store front, for the given id, regardless
            // of this object's fields.
            string sql = "update changku set changkutype = 1 where [id] =@ckid";
            return DBHelper.ExecuteNonQuery(sql, id) > 0;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool deleCK()
        {

            // An enabled warehouse is never deleted; it has to be disabled through Update first.
            if (_qiyoung)
            {
                Util.Error_msgbox("无法删除正在使用的仓库，如果要删除请先禁用！");
                return false;

            }
            string sql = "delete from changku where [id]=@ckid and (select count(*) from  product_kc where p_count>0 and fd_id = @ckid)=0";
            // Kid is passed twice because the statement has two @ckid placeholders, filled in
            // order. While any product_kc row for this warehouse has a positive p_count, no row is
            // deleted and false is returned.
            return DBHelper.ExecuteNonQuery(sql, Kid, Kid) > 0;

        }


        /// <summary>
        /// 查询某仓库
        /// </summary>
        /// <param name="id"></param>
        public void setValue(int id)
        {
            // Kid is not assigned here, so Update and deleCK still use whatever Kid already holds.
            // Rows[0] throws when no row matches.
            DataTable dt = DBHelper.DBselect("select * from changku where id = @id", id);
            _ckname = dt.Rows[0]["changkuname"].ToString();
            // The casts succeed only if status and changkutype come back as booleans.
            _qiyoung = (bool)dt.Rows[0]["status"];
            _dianmian = (bool)dt.Rows[0]["changkutype"];

        }


        /// <summary>
        /// 更新仓库
        /// </summary>
        public bool Update()
        {

            // Disabling is refused while any product_kc row for this warehouse has a non-zero
            // count, and the flag reverts to enabled.
            if (!_qiyoung)
                if (Convert.ToInt32(DBHelper.DBselect("select count(*) from [product_KC] where [fd_id]=@i and p_count<>0", Kid).Rows[0][0])>0)
                {
                    Util.Error_msgbox("这个仓库还有库存商品，不能禁用");
                    _qiyoung = true;
                    return false;
                }
            // When disabling, at least one other enabled row besides this one must exist.
            // Otherwise nothing is written.
            if (!_qiyoung && Convert.ToInt32(DBHelper.DBselect("select count(*) from [changku] where [id]<>@i and status=1", Kid).Rows[0][0]) == 0)
            {
                Util.Error_msgbox("必需至少有一个启用的仓库或店面");
                _qiyoung = true;
                return false;
            }

            // Placeholders are filled in order: name, status as 1 or 0, changkutype as 1 or 0,
            // then Kid.
            return DBHelper.ExecuteNonQuery("update Changku " +
                "set changkuname=@name,status=@s,changkutype=@t where [ID]=@id",_ckname,  _qiyoung?1:0,  _dianmian?1:0,
    Kid)>0;
        }

        /// <summary>
        /// 对像返回值
        /// </summary>
        public override string ToString()
        {
            return _ckname;
        }
    }
}
