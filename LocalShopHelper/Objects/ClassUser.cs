/*
 * Represents one row of the users table and keeps the logged-in user in a static slot. An instance
 * is built by looking up a user by id or by username, each reading the first matching row, or from
 * plain values supplied by the user-edit window. The Password setter marks the object dirty, and
 * UserUpdate uses that flag to decide whether the password column is written. Save inserts only
 * after checkname finds no row with the same name. deleUser never removes the row whose username
 * equals LoginedUser's, so LoginedUser must be set before deleting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using System.Data.SQLite;

namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 软件用户
    /// </summary>
    public class ClassUser : IDisposable
    {
        /// <summary>
        /// 用户名
        /// </summary>
        private string _name;
        /// <summary>
        /// 用户口令
        /// </summary>
        private string _password;
        /// <summary>
        /// 用户类型
        /// </summary>
        private bool _uhight;
        /// <summary>
        /// 用户id
        /// </summary>
        private int _id;
        /// <summary>
        /// 口令是否变化
        /// </summary>
        private bool isupdata = false;
        /// <summary>
        /// 能否在前台看到成本价
        /// </summary>
        private bool _CanSeeInPrice;

        /// <summary>
        /// 用户ID
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string uName
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// 用户口令，并在口令变化后令口令可更新
        /// </summary>
        public string Password
        {
            get { return _password; }
            set 
            {
                // Assigning the same password leaves isupdata untouched, so re-entering an
                // unchanged password does not force a password write.
                if (_password != value)
                {
                    _password = value;
                    isupdata = true;
                }
            }
        }
        /// <summary>
        /// 是否超级用户
        /// </summary>
        public bool IsBoss
        {
            get { return _uhight; }
            set { _uhight = value; }
        }
        /// <summary>
        /// 能否在前台看到成本价
        /// </summary>
        public bool CanSeeInPrice
        {
            get { return _CanSeeInPrice; }
            set { _CanSeeInPrice = value; }
        }
        /// <summary>
        /// 为设置最终登录用户而实例化对象
        /// </summary>
        public ClassUser()
        {
        }
        /// <summary>
        /// 通过用户id从数据库读取用户信息
        /// </summary>
        /// <param name="id">用户id</param>
        public ClassUser(int id)
        {
            _id = id;
            string sql = "select * from   users where  id = @id";
            DataTable dt;
            // Rows[0] below throws IndexOutOfRangeException when no user has this id. Username and
            // password are trimmed, and a usertype or CanSeeInPrice of 1 maps to true while any
            // other number maps to false. A null in either column makes Convert.ToInt32 throw
            // InvalidCastException.
            dt = DBHelper.DBselect(sql,DBHelper.MakePar("@id",id));
            _name = dt.Rows[0]["username"].ToString().Trim();
            _password = dt.Rows[0]["password"].ToString().Trim();
            _uhight = Convert.ToInt32(dt.Rows[0]["usertype"]) == 1;
            _CanSeeInPrice = Convert.ToInt32(dt.Rows[0]["CanSeeInPrice"]) == 1;
        }
        /// <summary>
        /// 通过用户用户名读取用户信息
        /// </summary>
        /// <param name="usname">用户名</param>
        public ClassUser(string usname)
        {
            string sql = "select * from   users where  username = @name";
            DataTable dt;
            dt = DBHelper.DBselect(sql, DBHelper.MakePar("@name", usname));
            _name = dt.Rows[0]["username"].ToString().Trim(); 
            _id = int.Parse(dt.Rows[0]["id"].ToString());
            // Unlike the id constructor, this password is not trimmed, so any trailing spaces
            // stored in the column are kept.
            _password = dt.Rows[0]["password"].ToString();
            _uhight = Convert.ToInt32(dt.Rows[0]["usertype"]) == 1;
            _CanSeeInPrice = Convert.ToInt32(dt.Rows[0]["CanSeeInPrice"]) == 1;
        }     
        /// <summary>
        /// 用户编辑窗口构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="_isboss"></param>
        public ClassUser(int id, string username, string password, bool _isboss,bool seeinprice)
        {
            // This constructor does no database access. isupdata stays false, so UserUpdate will
            // not write this password unless Password is later assigned a different value.
            this.id = id;
            _name = username;
            _password = password;
            _uhight = _isboss;
            _CanSeeInPrice = seeinprice;
        }
        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <returns></returns>
        public bool UserUpdate()
        {
            int j = 0;
            // When isupdata is false the password column is left out, so the stored password stays
            // as it is. In both branches the values are passed in the same order as their
            // placeholders appear in the SQL.
            if (isupdata)
            {
                string sql = "update users set [password] = @pass, [usertype] = @type,[CanSeeInPrice]=@Cff where ID = @uid";
                j = DBHelper.ExecuteNonQuery(sql,  _password,IsBoss? 1 : 0,_CanSeeInPrice? 1 : 0, _id);
            }
            else
            {
                string sql = "update users set  usertype = @type,[CanSeeInPrice]=@Cff where [ID] = @id";
                j = DBHelper.ExecuteNonQuery(sql,  IsBoss ? 1 : 0,_CanSeeInPrice ? 1 : 0, _id);
            }
            // Returns false when no row matched _id.
            return (j > 0);
        }
        /// <summary>
        /// 添加新用户
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            // A name that already exists returns 0 without inserting, so a result of 0 also covers
            // the duplicate-name case. The new row's id is not read back into _id.
            if (!checkname(_name))
            {
                string sql = "insert into users([username],[password],[usertype],[CanSeeInPrice]) values(@uname,@pswd,@ut,@c)";
                return DBHelper.ExecuteNonQuery(sql, uName, Password,IsBoss ? 1 : 0, CanSeeInPrice ? 1 : 0);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 删除用户
        /// </summary>
        /// <returns></returns>
        public int deleUser()
        {
            string sql = "delete from [users] where [id] = @id and username<> @username";
            // The username condition stops the logged-in user from deleting their own row; in that
            // case 0 rows are affected. If LoginedUser is null, reading uName throws
            // NullReferenceException.
            return DBHelper.ExecuteNonQuery(sql, id,LoginedUser.uName);
        }
        /// <summary>
        /// 用户转换为字符串后返回用户名
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return _name;
        }
        /// <summary>
        /// 检查用户名是否存在
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool checkname(string name)
        {
            string sql = "select * from users where username = @name";
            DataTable dt = DBHelper.DBselect( sql, name);
            // Any number of matching rows counts as the name being taken, not just exactly one.
            if (dt.Rows.Count>0)
            {
                return true;
            }
            return false;
        }

        public void Dispose()
        {
            // No resources are held, so disposing only suppresses finalization.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// 全局静态变量，登录用户，从登录窗口设置此变更为当前登录用户
        /// </summary>
        static ClassUser _user;
        /// <summary>
        /// 登录用户
        /// </summary>
        public static ClassUser LoginedUser
        {
            get { return _user; }
            set { _user = value; }
        }
    }
}
