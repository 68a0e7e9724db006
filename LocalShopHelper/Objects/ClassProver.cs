/*
 * Represents one supplier record from the gying table as a DataGridViewRow, with the amount held
 * in hundredths. The constructors fill the fields from a query by id, from a DataRow or from
 * arguments, and then call intview, which builds the five text cells and writes the field values
 * into them. add, update and delete write to gying through DBHelper.ExecuteNonQuery, passing
 * parameters in the same order as the SQL placeholders. Setting money writes to the database at
 * once and refreshes the GMoney cell. The other setters only change fields until update is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LocalShopHelper.DBTools;

namespace LocalShopHelper.Objects
{
    public class ClassProver : DataGridViewRow
    {
        #region 字段
        /// <summary>
        /// 供应商ID
        /// </summary>
        private int ID;
        /// <summary>
        /// 公司名称
        /// </summary>
        private string compeny;
        /// <summary>
        /// 联系人
        /// </summary>
        private string man;
        /// <summary>
        /// 电话
        /// </summary>
        private string tel;
        /// <summary>
        /// 地址
        /// </summary>
        private string adr;
        /// <summary>
        /// 应付款
        /// </summary>
        private int _money;

        #endregion
        /// <summary>
        /// 供应商ID
        /// </summary>

        public int _id
        {
            // Zero and negative values are ignored, so ID keeps its previous value (0 for an
            // object built with the empty constructor).
            set { if (value > 0) ID = value; }
            get { return ID; }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string _compeny
        {
            set
            {

                if (value != compeny)
                {
                    compeny = value;

                }

            }
            get { return compeny; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        public string _man
        {
            set
            {
                if (value != man)
                {
                    man = value;
                }
            }
            get { return man; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        public string _tel
        {
            set
            {


                tel = value;
            }
            get { return tel; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string Adress
        {
            set
            {


                adr = value;
            }
            get { return adr; }
        }
        /// <summary>
        /// 应付款
        /// </summary>
        public int money
        {
            set
            {
                _money = value;
                // Writes straight away using the current ID, so ID must already identify the row.
                // Amounts are in hundredths: 12345 is shown as 123.45.
                DBHelper.ExecuteNonQuery("update gying set Gmoney=@m where id=@i", value, ID);
                GMoney.Value = (_money * 0.01).ToString("0.00");
            }
            get { return _money; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public bool add()
        {
            // Arguments follow the placeholder order compeny, man, tel, adress, Gmoney. The new
            // row's id is not read back, so ID is unchanged after the insert. Returns true when at
            // least one row was affected.
            return DBHelper.ExecuteNonQuery("insert into gying(compeny,man,tel,adress,Gmoney) values(@con,@man,@tel,@adress,@gm)",
                _compeny,                _man,                _tel,              Adress,money )
                > 0;
        }
        /// <summary>
        /// 更新
        /// </summary>
        public bool update(int id)
        {
            // Refreshes the cells before writing. The id argument, not the ID field, selects the
            // row. Gmoney is left out of this statement because the money setter writes it on its
            // own.
            intview();
            return DBHelper.ExecuteNonQuery(
                "update gying set compeny = @com, man = @man ,tel = @tel,adress = @adr where ID = @id",
                  _compeny,                  _man,                  _tel,  Adress,             id) > 0;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool delete()
        {
            // The count subquery keeps the last supplier: when gying holds a single row, nothing
            // is deleted and false is returned.
            return DBHelper.ExecuteNonQuery(
                "delete from gying where ID = @id and (select count(*) from gying )>1",
                   _id) > 0;
        }


        #region 子列
        /// <summary>
        /// 供应商名
        /// </summary>
        public DataGridViewTextBoxCell Gname = new DataGridViewTextBoxCell();
        /// <summary>
        /// 联系人
        /// </summary>
        public DataGridViewTextBoxCell Gman = new DataGridViewTextBoxCell();
        /// <summary>
        /// 供应商电话
        /// </summary>
        public DataGridViewTextBoxCell Gtel = new DataGridViewTextBoxCell();
        /// <summary>
        /// 地址
        /// </summary>
        public DataGridViewTextBoxCell GAddress = new DataGridViewTextBoxCell();
        /// <summary>
        /// 应付账款
        /// </summary>
        public DataGridViewTextBoxCell GMoney = new DataGridViewTextBoxCell();
        #endregion

        /// <summary>
        /// 新建空对像
        /// </summary>
        public ClassProver()
        {

        }

        /// <summary>
        /// 数据库读出
        /// </summary>
        /// <param name="id"></param>
        public ClassProver(int id)
        {
            System.Data.DataTable dt;
            // Rows[0] throws when no row has this id. Fields are assigned directly, bypassing the
            // setters, so loading triggers no database write.
            dt = DBHelper.DBselect("select * from gying where ID = @id", id);
            ID = Convert.ToInt32(dt.Rows[0]["id"]);
            compeny = dt.Rows[0]["compeny"].ToString();
            man = dt.Rows[0]["man"].ToString();
            tel = dt.Rows[0]["tel"].ToString();
            adr = dt.Rows[0]["adress"].ToString();
            _money = Convert.ToInt32(dt.Rows[0]["Gmoney"]);
            intview();
        }

        /// <summary>
        /// 数搂行中读出
        /// </summary>
        public ClassProver(System.Data.DataRow row)
        {
            // Uses the same column mapping as the id constructor, but reads from a row that is
            // already loaded instead of running a query.
            ID = Convert.ToInt32(row["id"]);
            compeny = row["compeny"].ToString();
            man = row["man"].ToString();
            tel = row["tel"].ToString();
            adr = row["adress"].ToString();
            _money = Convert.ToInt32(row["Gmoney"]);
            intview();
        }

        /// <summary>
        /// Values are stored exactly as given, including an id of 0 or less that the _id setter
        /// would ignore.
        /// </summary>
        public ClassProver(int id, string compenyName, string manStr, string telStr, string Padress, int m)
        {
            ID = id;
            compeny = compenyName;
            man = manStr;
            tel = telStr;
            adr = Padress;
            _money = m;
            intview();
        }




        /// <summary>
        /// 格式化输出
        /// </summary>
        private void intview()
        {
            // update calls this again, so the Cells check adds the five cells only the first time.
            // Later calls just rewrite their values.
            Height = 30;
            if (Cells.Count == 0)
                Cells.AddRange(Gname, Gman, Gtel, GAddress, GMoney);
            Gname.Value = _compeny;
            Gman.Value = _man;
            // Only the phone is trimmed; tel must be non-null here because Trim is called on it.
            Gtel.Value = _tel.Trim();
            GAddress.Value = adr;
            GMoney.Value = (_money * 0.01).ToString("0.00");
            GMoney.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }


        /// <summary>
        /// 改写类型
        /// </summary>
        public override string ToString()
        {
            // compeny must be non-null, because ToString is called on it.
            return compeny.ToString();
        }
    }

}
