/*
 * Represents a shop customer both as a grid row and as a record in the clients table. Building it
 * from a joined DataRow fills the fields and also creates the row's cells. Building it from an id
 * loads only the fields, so those instances have no cells. Changes are written back through Add,
 * updata, upJifen and the arrear setter, and the money cell's OnValueSet handler passes new values
 * into that setter. A static property loads the default customer by name once and caches it.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Tools;

namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 客户类
    /// </summary>
    public class classClient : DataGridViewRow
    {
        /// <summary>
        /// Grid cells are assigned only by the DataRow constructor, so they stay null on instances
        /// made with the id constructor or the empty constructor.
        /// </summary>
        public DataGridViewTextBoxCell _cid;
        DataGridViewTextBoxCell _Name;
        DataGridViewTextBoxCell _Card;
        DataGridViewTextBoxCell _TypeName;
        DataGridViewTextBoxCell _Phone;
        DataGridViewTextBoxCell _Jf;
         DataGridViewTextBoxCell UPstr;
        public DGWTextCell _Money;
        DataGridViewTextBoxCell _ctName;
        /// <summary>
        /// These fields mirror the clients row: ctype is the clienttype key that joins to
        /// dzfangan.ID, and ctName holds the joined FANGAN_name.
        /// </summary>
        private int _id;
        private string cName;
        private string cNO;
        private string cPhone;
        private int ctype;
        string ctName;
        private int jf;
        /// <summary>
        /// The amount owed, kept in hundredths as stored in the database; the money cell shows it
        /// multiplied by 0.01, so 1250 appears as 12.5.
        /// </summary>
        int _arrear;
        /// <summary>
        /// Price tier index; 0, 1 and 2 are the only values the setter accepts and the only ones
        /// the DataRow constructor turns into a label.
        /// </summary>
        int _usePrice;
        /// <summary>
        /// Created lazily by MyType and then reused.
        /// </summary>
        clientType _ctype;
        /// <summary>
        /// ID:客户的序列号
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }

        #region 构造函数
        /// <summary>
        /// 空构造函数
        /// </summary>
        public classClient()
        {

        }
        /// <summary>
        /// Expects a row from the clients join that includes FANGAN_name, such as the one
        /// GetDefauleClient returns; Convert.ToInt32 throws if a numeric column is DBNull.
        /// </summary>
        public classClient(DataRow dr)
        {
            _id = Convert.ToInt32(dr["id"]);
            cName = dr["clientname"].ToString();
            cNO = dr["clientcard"].ToString();
            ctype = Convert.ToInt32( dr["clienttype"]);
            cPhone = dr["clienttel"].ToString();
            jf = Convert.ToInt32(dr["clientjf"]);
            _arrear = Convert.ToInt32(dr["arrear"]);
            _usePrice = Convert.ToInt32(dr["usePrice"]);
            _ctName = new DataGridViewTextBoxCell();
            _ctName.Value = ctName;
            _cid = new DataGridViewTextBoxCell();
            _cid.Value = ID;
            _Name = new DataGridViewTextBoxCell();
            _Name.Value = CName;
            _Card = new DataGridViewTextBoxCell();
            _Card.Value = CNo;
            _TypeName = new DataGridViewTextBoxCell();
            _TypeName.Value = dr["FANGAN_name"];
            _Phone = new DataGridViewTextBoxCell();
            _Phone.Value = CPhone;
            _Jf = new DataGridViewTextBoxCell();
            _Jf.Value = JF;
            _Money = new DGWTextCell();
            // The handler is attached before the arrear is placed in the cell, so any OnValueSet
            // raised by that first assignment already reaches the arrear setter.
            _Money.OnValueSet += _Money_OnValueSet;
              _Money.Value = arrear*0.01;
               UPstr = new DataGridViewTextBoxCell();
            // Maps tiers 0, 1 and 2 to their price labels; a usePrice outside that range leaves
            // the label cell without a value.
            if (usePrice == 0)
            {
                UPstr.Value = "零售价";
            }
            else if (usePrice == 1)
            {
                UPstr.Value = "批发价";
            }
            else if (usePrice == 2)
            {
                UPstr.Value = "成本价";
            }
            // A DataGridView matches cells to columns by index, so the grid's columns must follow
            // this order.
            this.Cells.AddRange(_cid, _Name, _Card, _TypeName, _Phone, _Jf, _Money,UPstr);
            this.Height = 30;
        }
        /// <summary>
        /// 有参构造函数以客户ID
        /// </summary>
        /// <param name="cid">客户的集合列的值</param>
        public classClient(int cid)
        {
            // Uses the same join as GetDefauleClient but looks the client up by id; if no client
            // matches, Rows[0] throws. This path fills ctName and builds no grid cells.
            string _Slect="SELECT clients.*, dzfangan.FANGAN_name FROM clients INNER JOIN dzfangan ON clients.clienttype = dzfangan.ID where clients.id = @id";
           DataTable dt= DBHelper.DBselect(_Slect,cid);
            _id = cid;
            cName = dt.Rows[0]["clientname"].ToString();
            cNO = dt.Rows[0]["clientcard"].ToString();
            ctype = Convert.ToInt32(dt.Rows[0]["clienttype"]);
            cPhone = dt.Rows[0]["clienttel"].ToString();
            jf = Convert.ToInt32(dt.Rows[0]["clientjf"]);
            _arrear = Convert.ToInt32(dt.Rows[0]["arrear"]);
            _usePrice = Convert.ToInt32(dt.Rows[0]["usePrice"]);
            ctName = dt.Rows[0]["FANGAN_name"].ToString();
        }
        #endregion
        /// <summary>
        /// 客户名称属性
        /// </summary>
        public string CName
        {
            get { return cName; }
            // An empty name is ignored and the previous one stays; CNo follows the same rule.
            set { if (value.Length > 0) { cName = value; } }
        }

        public clientType MyType
        {
            get
            {
                // Built from ctype on first access; later changes to Ctype do not replace the
                // cached instance.
                if (_ctype ==null )
                {
                    _ctype = new clientType(ctype);
                }

                return _ctype;
            }
        }
        /// <summary>
        /// 客户卡号属性
        /// </summary>
        public string CNo
        {
            get { return cNO; }
            set { if (value.Length > 0) { cNO = value; } }
        }

        /// <summary>
        /// 客户类型
        /// </summary>
        public int Ctype
        {
            set { ctype = value; }
            get { return ctype; }
        }
        /// <summary>
        /// 联系方式属性
        /// </summary>
        public string CPhone
        {
            get { return cPhone; }
            set { cPhone = value; }
        }

        public int JF
        {
            set { jf = value; }
            get { return jf; }
        }

        public int arrear
        {
            get
            {
                return _arrear;
            }
            // The value is written to the database before the field is set, so if ExecuteNonQuery
            // throws, the object keeps its old amount.
            set
            {
                string _update = "update clients set [arrear]=@ar where id=@id";
                DBHelper.ExecuteNonQuery(_update,value,ID);
                                _arrear = value;
            }
        }
        public int usePrice
        {
            get
            {
                return _usePrice;
            }
            set
            {
                // Values outside 0–2 are ignored without any error.
                if(value>-1&& value<3)
                _usePrice = value;
            }
        }
        /// <summary>
        /// 存入数据库
        /// </summary>
        /// <returns>成功:本次操作数据集的行数;失败:-1</returns>
        public int Add()
        {
            string _add = "insert into clients(clientname,clienttype,clientjf,clientcard,clienttel,arrear,usePrice) values(@name,@type,@jf,@card,@tel,@firm,@upic)";
            // Values are listed in the same order as the placeholders they fill; unlike updata,
            // this insert includes the arrear.
            return DBHelper.ExecuteNonQuery(_add, CName, Ctype, JF, CNo, CPhone, arrear,_usePrice);
        }
        /// <summary>
        /// 更新数据 
        /// </summary>
        public int updata()
        {
            // Only instances built from a DataRow have a phone cell; it is refreshed so the grid
            // shows the phone number being saved.
            if (_Phone != null)
            {
                _Phone.Value = cPhone;
            }
            // The default customer's row is excluded, so for that customer the statement changes
            // nothing. The arrear is not part of this statement and is saved only by its own
            // setter.
            string up = "update  clients  set clientname=@name ,clienttype=@type,clientjf=@jf,clientcard=@card,clienttel=@tel,usePrice=@usep where id = @id and clientname<>'默认客户'";

            return DBHelper.ExecuteNonQuery(up, CName, Ctype, JF, CNo, CPhone,usePrice,ID);
        }

        /// <summary>
        /// 检查会员卡是否存在
        /// </summary>
        /// <param name="NOB">卡号字符串</param>
        /// <returns>不存在：true；存在：false</returns>
        public bool checkNOb(string NOB)
        {
            // Returns true when no client holds the card number, so true means the number is still
            // free.
            string _uh = "select * from clients where clientcard = @card";
            DataTable dt = DBHelper.DBselect(_uh, NOB);
            if (dt.Rows.Count == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 更新客户积分
        /// </summary>
        /// <param name="jifen">本次变更的积分</param>
        public bool upJifen(int jifen)
        {
            // The change is added inside the database, so a negative value subtracts points. The
            // in-memory JF is left as it was, and the default customer never gains points.
            string _uj = "update clients set clientjf = clientjf+@jf where id = @id and clientname<>'默认客户'";
            return DBHelper.ExecuteNonQuery(_uj, jifen,  _id)>0;
        }
        private void _Money_OnValueSet(object value, out bool esc)
        {
            esc = true;
            // Util.anyToint100 converts the cell's new value, and the arrear setter then stores
            // the result in the database.
            arrear = Util.anyToint100(value);
            
        }

        // 默认客户相关
        // = = = = = = = = = = = = = = = = = = = = = = 
        /// <summary>
        /// 默认客户实例
        /// </summary>
        private static classClient _DefaultClient = null;

        /// <summary>
        /// 获得系统默认的客户对象
        /// </summary>
        private static classClient GetDefauleClient()
        {
            // Finds the default customer by its fixed name; if no client has that name, Rows[0]
            // throws.
            string _gdc = "SELECT clients.*, dzfangan.FANGAN_name FROM clients INNER JOIN dzfangan ON clients.clienttype = dzfangan.ID where clients.clientname = @n";
            DataTable dt = DBHelper.DBselect(_gdc, "默认客户");
            return new classClient(dt.Rows[0]);
        }

        /// <summary>
        /// 获得系统默认的客户对象
        /// </summary>
        public static classClient DefaultClient
        {
            get
            {
                // The default customer is loaded on first use and kept for the rest of the run, so
                // later database changes to that customer do not show in the cached object.
                if (_DefaultClient == null)
                    _DefaultClient = GetDefauleClient();
                return _DefaultClient;
            }
        }
    }
}
