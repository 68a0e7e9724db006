/*
 * Provides two models of the product table. ProductInfo copies a product row into public fields,
 * keeping prices as integer hundredths, and also reads the user-defined columns listed in
 * UserColnms. It can insert new rows, update both the fixed and the user columns, and stop a
 * product that has no stock. classProduct holds the same product with prices as doubles in
 * currency units, scaling by 0.01 when loading and converting back through Util helpers when
 * saving. Both offer pinyin-code and barcode checks that count only active products, and both
 * splice the raw selfstr and selfvalue text into their insert statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using LocalShopHelper.DBTools;
using LocalShopHelper.Tools;
using LocalShopHelper.Config;

namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 产品的基本信息对象
    /// </summary>
    public class ProductInfo
    {
        /// <summary>
        /// 产品的数据库ID
        /// </summary>
        public int id;
        /// <summary>
        /// 产品名字
        /// </summary>
        public string pru_name;
        /// <summary>
        /// 产品的条码
        /// </summary>
        public string pru_txm;
        /// <summary>
        /// 产品的拼音
        /// </summary>
        public string pru_pin;
        /// <summary>
        /// 产品的单位
        /// </summary>
        public string pru_DW;
        /// <summary>
        /// 零售价
        /// </summary>
        public int pru_saleprice;
        /// <summary>
        /// 产品的类别编号
        /// </summary>
        public int pru_type;
        /// <summary>
        /// 备注
        /// </summary>
        public string pru_bz;
        /// <summary>
        /// 产品的状态：0：停用、1：正常
        /// </summary>
        public int pru_statu;
        /// <summary>
        /// 产品批发价
        /// </summary>
        public int pru_PFjia;
        /// <summary>
        /// 进货价
        /// </summary>
        public int pru_inprice;
        /// <summary>
        /// 产品规格
        /// </summary>
        public string pin_size;
        /// <summary>
        /// 产品操作人
        /// </summary>
        public string input_name;
        /// <summary>
        /// 产品的添加日期
        /// </summary>
        public DateTime add_time;
        /// <summary>
        /// 零售价是手动修改为0，自动跟进为1
        /// </summary>
        public int auto_cf;
        /// <summary>
        /// 产品名称的拼音首字母
        /// </summary>
        public string pru_pym;
        /// <summary>
        /// 提成类型,0按百分比，1按销售价，2按利润
        /// </summary>
        public int ticType;
        /// <summary>
        /// 提成比例，保存是乘以100，数据库整数，100分制
        /// </summary>
        public int ticvalue;
        /// <summary>
        /// Values of the user-defined columns, keyed by database column name; ProductInfo_init is
        /// the only method that fills it, and update reads an entry for every column in
        /// UserColnms.Colnms.
        /// </summary>
        public Dictionary<string, string> userColumns = new Dictionary<string, string>();

        /// <summary>
        /// True only when the stored needcode value converts to 1; any other value gives false.
        /// </summary>
        public bool needcode ;
        /// <summary>
        /// 新增扩展的字段断
        /// </summary>
        public string selfstr;
        /// <summary>
        /// Text appended after the last insert value in saveP, paired with selfstr for the column
        /// list; a null or empty pair adds nothing to the SQL.
        /// </summary>
        public string selfvalue;
        /// <summary>
        /// Leaves userColumns empty, so update throws on this instance whenever user columns are
        /// configured unless the dictionary is filled first.
        /// </summary>
        public ProductInfo()
        { }
        public ProductInfo(DataRow dr)
        {
            ProductInfo_init(dr);
        }
        /// <summary>
        /// Loads the product by id; if no product has that id, Rows[0] throws.
        /// </summary>
        public ProductInfo(int ProductID)
        {
            string _select = "select * from Product where id=@id";
            DataTable dt= DBHelper.DBselect(_select, DBHelper.MakePar("@id",ProductID));
            ProductInfo_init(dt.Rows[0]);
        }
        /// <summary>
        /// Uses only the first row of the table and throws if the table is empty.
        /// </summary>
        public ProductInfo(DataTable dt)
        {
            ProductInfo_init(dt.Rows[0]);
        }
        /// <summary>
        /// Call this only once per instance, because a second call makes Dictionary.Add throw on a
        /// user column key that already exists. The row must also contain every column named in
        /// UserColnms.Colnms, or the DataRow indexer throws.
        /// </summary>
        public void ProductInfo_init(DataRow dr)
        {
            id = Convert.ToInt32(dr["ID"]);
            pru_name = dr["pru_name"].ToString();
            pru_txm = dr["pru_txm"].ToString();
            pru_pin = dr["pru_pin"].ToString();
            pru_DW = dr["pru_DW"].ToString();
            pru_saleprice = Convert.ToInt32(dr["pru_saleprice"]);
            pru_type = Convert.ToInt32(dr["pru_type"]);
            pru_bz = dr["pru_bz"].ToString();
            pru_statu = Convert.ToInt32(dr["pru_statu"]);
            pru_PFjia = Convert.ToInt32(dr["pru_PFjia"]);
            pru_inprice = Convert.ToInt32(dr["pru_inprice"]);
            pin_size = dr["pin_size"].ToString();
            input_name = dr["input_name"].ToString();
            // This is a direct cast, so add_time must come back as a DateTime; a DBNull value
            // throws here.
            add_time = (DateTime)dr["add_time"];
            auto_cf = Convert.ToInt32(dr["auto_cf"]);
            pru_pym = dr["pru_pym"].ToString();
            ticType = Convert.ToInt32(dr["ticType"]);
            ticvalue = Convert.ToInt32(dr["ticvalue"]);
            needcode = Util.antoInt(dr["needcode"]) == 1;
            foreach (Colnm _cl in UserColnms.Colnms)
            {
                userColumns.Add(_cl.BaseName,  dr[_cl.BaseName].ToString());
            }
        }
        /// <summary>
        /// 判断拼音码是否存在
        /// </summary>
        /// <param name="Psn">拼音码</param>
        public bool checkPM(string Psn)
        {
            // Returns true when no active product (pru_statu=1) uses the code, so stopped products
            // never cause a clash.
            string _cpm = "select * from product where pru_statu=1 and pru_pin = @tm";
            if (DBHelper.DBselect(_cpm, new SQLiteParameter[] { DBHelper.MakePar("@tm", Psn) }).Rows.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 编辑中判断拼音码是否存在
        /// </summary>
        /// <param name="Psn">拼音码</param>
        /// <param name="Pid">产品ID</param>
        public bool checkPM(string Psn, int Pid)
        {
            // Leaves out the product being edited, so its own current code does not count as a
            // clash; a false result means another active product uses the code.
            string _cp = "select * from product where pru_statu=1 and pru_pin = @tm and [id]<>@id";
            if (DBHelper.DBselect(_cp, Psn, Pid).Rows.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 判断条码是否存在
        /// </summary>
        /// <param name="Ptm">条形码字符串</param>
        public bool checkTXM(string Ptm)
        {
            // Follows the same rule as checkPM, applied to the barcode: true means no active
            // product has this barcode.
            string _ctm = "select * from product where pru_statu=1 and pru_txm=@tm";
            if(DBHelper.DBselect(_ctm, new SQLiteParameter[] { DBHelper.MakePar("@tm", Ptm) })
                .Rows.Count > 0)
            {
                return false;
            }
         
            return true;
        }
        /// <summary>
        ///编辑时判断内存的条码是否存在
        /// </summary>
        /// <param name="Ptm">条码</param>
        /// <param name="Pid">产品ID</param>
        public bool checkTXM(string Ptm, int Pid)
        {
            // Leaves out the product with id Pid, so a product being edited can keep its own
            // barcode.
            string _ctm = "select * from product where pru_statu=1 and pru_txm=@tm and [id]<>@id";
            if (DBHelper.DBselect(_ctm, Ptm, Pid).Rows.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 保存产品到数据库
        /// </summary>
        public int saveP()
        {
            // selfstr goes after needcode in the column list and selfvalue after @needcode in the
            // values list, so each must start with a comma when non-empty. This statement writes
            // neither pru_statu, input_name, auto_cf nor the user columns.
            string _sp = "insert into product(pru_name,pru_txm,pru_pin,pru_DW,pru_saleprice,pru_type,pru_bz,pru_PFjia,pru_inprice,pin_size,add_time,pru_pym,ticType,ticvalue,needcode"
                + selfstr + ") values(@pname,@tm,@pm,@dw,@ps,@ptype,@bz,@pfj,@inJia,@psize,@addtime,@pym,@tictype,@ticvalue,@needcode"+selfvalue+")";
            return DBHelper.ExecuteNonQuery(_sp,
                     DBHelper.MakePar("@pname", pru_name)
                    , DBHelper.MakePar("@tm", pru_txm)
                    , DBHelper.MakePar("@pm", pru_pin)
                    , DBHelper.MakePar("@dw", pru_DW)
                    , DBHelper.MakePar("@ps", pru_saleprice)
                    , DBHelper.MakePar("@ptype", pru_type)
                    , DBHelper.MakePar("@bz", pru_bz)
                    , DBHelper.MakePar("@pfj", pru_PFjia)
                    , DBHelper.MakePar("@inJia", pru_inprice)
                    , DBHelper.MakePar("@psize", pin_size)
                    , DBHelper.MakePar("@addtime", add_time)
                    , DBHelper.MakePar("@pym", pru_pym)
                    , DBHelper.MakePar("@tictype", ticType)
                    , DBHelper.MakePar("@ticvalue", ticvalue)
                , DBHelper.MakePar("@needcode",needcode?1:0));
        }

        /// <summary>
        /// Raised by update after the fixed-column statement changes at least one row.
        /// </summary>
        public event EventHandler setvalue;

        public bool update()
        {
            // Values follow the placeholder order, ending with needcode as 1 or 0 and then the id
            // for the where clause.
            string _updatesql = "update product set [pru_name]=@name,[pru_txm]=@txm,[pru_pin]=@pin,[pru_DW]=@dw,[pru_saleprice]=@saleprice,[pru_type]=@type,[pru_bz]=@bz,[pru_statu]=@statu,[pru_PFjia]=@PFjia,[pru_inprice]=@inprice,[pin_size]=@size,[input_name]=@Oname,[add_time]=@atime,[auto_cf]=@cf,[pru_pym]=@pym,[ticType]=@ticType,[ticvalue]=@ticvalue,[needcode]=@ncode where [ID]=@i";

            int _ok = DBHelper.ExecuteNonQuery(_updatesql,
                pru_name, pru_txm, pru_pin, pru_DW, pru_saleprice, pru_type, pru_bz, pru_statu, pru_PFjia, pru_inprice, pin_size, input_name, add_time, auto_cf, pru_pym, ticType, ticvalue, needcode?1:0,id);
            SQLiteCommand _sqlplus = new SQLiteCommand();
            // User columns are updated in a second statement whose parameter names are the column
            // name plus p. For columns color and size it becomes "update product set color=@colorp
            // ,size=@sizep  where id=@id".
            if (UserColnms.Colnms.Count>0)
            {
                string _us = "update product set "; 
		        string fields = string.Empty;
                foreach (Colnm cl in UserColnms.Colnms)
                {
                    // userColumns must hold a value for every configured column; otherwise the
                    // dictionary indexer throws KeyNotFoundException partway through.
                    _sqlplus.Parameters.Add(DBHelper.MakePar("@" + cl.BaseName + "p", userColumns[cl.BaseName]));
                    if (fields == string.Empty)
                        fields = cl.BaseName + "=@" + cl.BaseName + "p ";
                    else
                        fields += "," + cl.BaseName + "=@" + cl.BaseName + "p ";
                }
                _us += fields + " where id=@id";
                _sqlplus.Parameters.Add(DBHelper.MakePar("@id", id));
                _sqlplus.CommandText = _us;
		        // This runs whatever the first statement returned, and its result is not checked.
		        DBHelper.ExecuteNonQuery(_sqlplus);
            }
           
            
            // Success and the setvalue event depend only on the fixed-column update, not on the
            // user-column statement.
            if (_ok > 0)
            {
                if (setvalue != null)
                {
                    setvalue(this, EventArgs.Empty);
                }
                return true;
            }
            else
                return false;
        }
        public void stopProduct()
        {
           
            // Any stock row for this product with a nonzero count blocks the stop, and that
            // includes a negative count.
            string _sps = "select * from product_KC where product_id = @id and p_count<>0";
            if(DBHelper.DBselect(_sps,id).Rows.Count<1)
            {
                // Stopping only sets pru_statu to 0, so the row is kept, but the uniqueness checks
                // no longer count its codes.
                string _up="update product set pru_statu=0 where id = @id";
                if( DBHelper.ExecuteNonQuery(_up,id)>0)
                {
                    // The outcome is reported only through message boxes, because the method
                    // returns nothing.
                    Util.Question_msgbox("停用成功");
                }
                else
                {
                    Util.Error_msgbox("停用失败。");
                }
            }
            else
            {
                Util.Question_msgbox("该产品的库存数量大于0，不能停用。");
            }
        }
    }
    
    /// <summary>
    /// 商品类
    /// </summary>
    public class classProduct
    {

        private string proname;

        private int pid;

        private string pym;

        private int ptype;

        private int tctype;

        /// <summary>
        /// tcvalue, invalue, pvalue and svalue are in currency units, while the database stores
        /// them as integers multiplied by 100.
        /// </summary>
        private double tcvalue;

        private double invalue;

        private double pvalue;

        private double svalue;

        private string tm;

        private string psize;

        private string pm;
        private string _dw;
        /// <summary>
        /// _auto_cf and bz are loaded by the id constructor, but update never writes _auto_cf back.
        /// </summary>
        private int _auto_cf;
        private string bz;
        /// <summary>
        /// 新增扩展的字段断
        /// </summary>
        public string selfstr;
        /// <summary>
        /// Used the same way as in ProductInfo: selfstr and selfvalue are spliced into the insert
        /// as raw text and must start with a comma when non-empty.
        /// </summary>
        public string selfvalue;
        

        /// <summary>
        /// Leaves every field at its default, so the caller must set values before calling saveP or
        /// update.
        /// </summary>
        public classProduct()
        { }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string _proname
        {
            get { return proname; }
            set { proname = value; }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        public int Pid
        {
            set 
            {
                // Ids of 0 or less are ignored and the previous id stays; Ptype follows the same
                // rule.
                if (value > 0)
                {
                     pid = value;
                }  
            }
            get { return pid; }
        }

        /// <summary>
        /// 名称拼音首字母
        /// </summary>
        public string Pym
        {
            set
            {
                // The assigned value is discarded and the code is rebuilt from proname with
                // Util.GetPYString, so _proname must be set before Pym. saveP reads the last code
                // computed this way.
                value = Util.GetPYString(proname);
                pym = value;
            }
            get { return pym; }
        }

        /// <summary>
        /// 产品类型代号
        /// </summary>
        public int Ptype
        {
            set
            {
                if (value > 0)
                {
                    ptype = value;
                }
               
            }
            get { return ptype; }
        }

        /// <summary>
        /// 商品进价
        /// </summary>
        public double InValue
        {
            set
            {
                    invalue = value;
                
            }
            get { return invalue; }
        }

        /// <summary>
        /// 商品批发价
        /// </summary>
        public double Pvalue
        {
            set
            {
                pvalue = value;
            
                
            }
            get { return pvalue; }
        }

        /// <summary>
        /// 商品零售价
        /// </summary>
        public double Svalue
        {
            set
            {
               
                
                    svalue = value;
                
            }
            get { return svalue; }
        }

        /// <summary>
        /// 条码
        /// </summary>
        public string TM
        {
            set { tm = value; }
            get { return tm; }
        }

        /// <summary>
        /// 拼音码
        /// </summary>
        public string PM
        {
            set { pm = value; }
            get { return pm; }
        }

        /// <summary>
        /// 提成类型,0按百分比，1按销售价，2按利润
        /// </summary>
        public int tcType
        {
            set { tctype = value; }
            get { return tctype; }
        }

        /// <summary>
        /// 提成的值，按类型来选择存储方式
        /// </summary>
        public double tcValue
        {
            get { return tcvalue; }
            set { tcvalue = value; }
        }
        /// <summary>
        /// 产品的单位
        /// </summary>
        public string DW
        {
            get { return _dw; }
            set { _dw = value; }
        }

        #region 构造函数
        /// <summary>
        /// 以产品ID来生成对象
        /// </summary>
        /// <param name="ProductID">产品ID</param>
        public classProduct(int ProductID)
        {
            // If the id is not found, Rows[0] throws. Prices arrive as integer hundredths and are
            // scaled to currency units, so a pru_saleprice of 1999 becomes 19.99.
            string _slid = "select * from Product where id=@id";
            System.Data.DataTable dt = DBHelper.DBselect(_slid, DBHelper.MakePar("@id",ProductID));
        
            DataRow dr = dt.Rows[0];
            pid = ProductID;
            proname = dr["pru_name"].ToString();
            tm = dr["pru_txm"].ToString();
            pm = dr["pru_pin"].ToString();
            _dw= dr["pru_DW"].ToString();
            svalue =(int) dr["pru_saleprice"]*0.01;
            ptype = (int)dr["pru_type"];
            bz = dr["pru_bz"].ToString();
            invalue = (int)dr["pru_inprice"]*0.01;
            psize = dr["pin_size"].ToString();
            _auto_cf =(int)dr["auto_cf"];
            // Unlike the other prices, this one is set through the property and read with
            // Convert.ToInt32; the setter only stores the value.
            Pvalue = Convert.ToInt32(dr["pru_PFjia"]) * 0.01;
            pym = dr["pru_pym"].ToString();
            tctype = (int)dr["ticType"];
            // The commission is stored in hundredths like the prices: 500 becomes 5.
            tcvalue = (int)dr["ticvalue"]*0.01;
            // ProductInfo reads pru_statu and needcode, but this class does not load them.
            input_name_ = dr["input_name"].ToString();
            _addtime = (DateTime)dr["add_time"];

        }
        #endregion

        /// <summary>
        /// 是否允许自动调价
        /// </summary>
        public int Auto_CF
        {
            get { return _auto_cf; }
            set 
            {
                if (_auto_cf != value)
                {
                    _auto_cf = value;
                }
            }
        }
        private string input_name_;

        public string Input_Name
        {
            get { return input_name_; }
            set
            {
                if (input_name_ != value)
                {
                    input_name_ = value;
                }
            }
        }
        private DateTime _addtime;

        public DateTime AddTime
        {
            get { return _addtime; }
            set
            {
                if (_addtime != value)
                {
                    _addtime = value;
                }
            }
        }

        /// <summary>
        /// 产品备注
        /// </summary>
        public string BZ
        {
            set
            {
                bz = value;
            }
            get
            {
                return bz;
            }
        }

        /// <summary>
        /// 产品规格
        /// </summary>
        public string Psize
        {
            set
            {
                psize = value;
            }
            get { return psize; }
        }

        #region 类方法
        /// <summary>
        /// 保存为商品
        /// </summary>
        public int saveP()
        {
            // Prices are turned back into integer hundredths with Util.anyToint100 before saving.
            // needcode, pru_statu, input_name and auto_cf are not written by this insert.
            int s = Util.anyToint100(Svalue);
            int pf = Util.anyToint100(Pvalue);
            string _insert= "insert into product(pru_name,pru_txm,pru_pin,pru_DW,pru_saleprice,pru_type,pru_bz,pru_PFjia,pru_inprice,pin_size,add_time,pru_pym,ticType,ticvalue"
                + selfstr + ") values(@pname,@tm,@pm,@dw,@ps,@ptype,@bz,@pfj,@inJia,@psize,@addtime,@pym,@tictype,@ticvalue" + selfvalue + ")";
            // Parameters are built by name with MakePar, so their order does not have to match the
            // SQL; Pym returns the code last computed from the name.
            return DBHelper.ExecuteNonQuery(_insert,
                DBHelper.MakePar("@pname", _proname),
                DBHelper.MakePar("@tm", TM),
                DBHelper.MakePar("@pm", PM),
                DBHelper.MakePar("@dw", DW),
                DBHelper.MakePar("@ps",s),
                DBHelper.MakePar("@ptype", Ptype),
                DBHelper.MakePar("@bz", BZ),
                DBHelper.MakePar("@pfj", pf),
                DBHelper.MakePar("@inJia", Util.anyToint100(InValue)),
                DBHelper.MakePar("@psize", Psize),
                DBHelper.MakePar("@addtime", AddTime),
                DBHelper.MakePar("@pym", Pym),
                DBHelper.MakePar("@tictype", tcType),
                 DBHelper.MakePar("@ticvalue", Util.anyToint100(tcValue))
                );

        }
        /// <summary>
        /// 判断拼音码是否存在
        /// </summary>
        /// <param name="Psn">拼音码</param>
        public bool checkPM(string Psn)
        {
            // Same as ProductInfo.checkPM: true means no active product uses the pinyin code.
            string _cpm = "select * from product where pru_statu=1 and pru_pin = @tm";
            if (DBHelper.DBselect(_cpm, new SQLiteParameter[] { DBHelper.MakePar("@tm", Psn) }).Rows.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 编辑中判断拼音码是否存在
        /// </summary>
        /// <param name="Psn">拼音码</param>
        /// <param name="Pid">产品ID</param>
        public bool checkPM(string Psn, int Pid)
        {
            string _cp = "select * from product where pru_statu=1 and pru_pin = @tm and [id]<>@id";
            // Leaves out the product with id Pid, so editing a product does not clash with its own
            // code.
            if (DBHelper.DBselect(_cp, Psn, Pid).Rows.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 判断条码是否存在
        /// </summary>
        /// <param name="Ptm">条形码字符串</param>
        public bool checkTXM(string Ptm)
        {
            // Same as ProductInfo.checkTXM: only active products count, and true means the barcode
            // is free.
            string _ctm = "select * from product where pru_statu=1 and  pru_txm=@tm";
            if (DBHelper.DBselect(_ctm, new SQLiteParameter[] { DBHelper.MakePar("@tm", Ptm) })
                .Rows.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        ///编辑时判断内存的条码是否存在
        /// </summary>
        /// <param name="Ptm">条码</param>
        /// <param name="Pid">产品ID</param>
        public bool checkTXM(string Ptm, int Pid)
        {
            // Leaves out the product with id Pid, so the product being edited can keep its own
            // barcode.
            string _ctm = "select * from product where pru_statu=1 and  pru_txm=@tm and [id]<>@id";
            if (DBHelper.DBselect(_ctm, Ptm, Pid).Rows.Count > 0)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 更新到数据
        /// </summary>
        public int update()
        {
            // The prices and the commission are converted with Util.DBtoInt100 before writing.
            // add_time, input_name, auto_cf and pru_statu keep their stored values.
            string _uppromysql="update product set pru_name=@pname,pru_txm=@tm,pru_pin=@pm,pru_DW=@dw,pru_saleprice=@ps,pru_type=@ptype,pru_bz=@bz,pru_PFjia=@pfj,pru_inprice=@inJia,pin_size=@psize,pru_pym=@pym,ticType=@tictype,ticvalue=@ticvalue where [id]= @id";

            // Values are passed in placeholder order, with pid last for the where clause, so
            // changing the SQL's placeholder order means reordering this list too.
            return DBHelper.ExecuteNonQuery(_uppromysql,
               proname, TM, pm, _dw, Util.DBtoInt100(Svalue),ptype, bz
                ,Util.DBtoInt100(Pvalue),Util.DBtoInt100(invalue),psize,pym,tctype,Util.DBtoInt100(tcvalue),pid);
        }
        #endregion

    }
}
