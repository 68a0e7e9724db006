/*
 * Represents one accounting category as a DataGridView row that is loaded from classTypeTable and
 * written back to it. Rows built from a database row or an ID fill their three cells through
 * initclass. The name-based constructor only sets fields and leaves ID at 0, which save treats as
 * a new record. save rejects duplicate names before inserting or updating, and Delete refuses
 * categories flagged as built-in. InOrOut maps to the type column as 0 for income and 1 for
 * expense, both when reading and when writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;
namespace money
{
    /// <summary>
    /// 科目类型类
    /// </summary>
    public class CashType : DataGridViewRow
    {
        private string _name, _sm;
        private Boolean _inout, _isSystem;
        private int _id;

        public DataGridViewTextBoxCell NameCell = new DataGridViewTextBoxCell();
        public DataGridViewTextBoxCell PrCell = new DataGridViewTextBoxCell();
        public DataGridViewTextBoxCell SmCell = new DataGridViewTextBoxCell();
        #region 属性
        public string CashName
        {
            get { return _name; }
            set { _name = value; }
        }
        public string SM
        {
            get { return _sm; }
            set { _sm = value; }
        }
        public Boolean InOrOut
        {
            get { return _inout; }
            set { _inout = value; }
        }
        public Boolean IsSystem
        {
            get { return _isSystem; }
            set { _isSystem = value; }
        }
        /// <summary>
        /// ID has no setter and is assigned only in initclass from the database row, so it stays 0
        /// for categories built from a name.
        /// </summary>
        public int ID
        {
            get { return _id; }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数重载
        /// </summary>
        /// <param name="name">名字</param>
        /// <param name="io">类型</param>
        /// <param name="sm">说明</param>
        public CashType(string name, bool io, string sm)
        {
            _name = name;
            _inout = io;
            _sm = sm;
        }
        /// <summary>
        /// Loads a category by primary key; the ID must exist, because Rows[0] is read without
        /// checking the row count.
        /// </summary>
        public CashType(int id)
        {
            initclass(DBHelper.DBselect(@"select * from classTypeTable where id=@i", new object[1] { id }).Rows[0]);
        }
        public CashType(DataRow dr)
        {
            initclass(dr);
        }
        #endregion
        #region 方法
        /// <summary>
        /// 从数据行初始化科目信息
        /// </summary>
        /// <param name="dr"></param>
        private void initclass(DataRow dr)
        {
            _id = Convert.ToInt32(dr["ID"]);
            _name = dr["cfname"].ToString();
            // A stored type of 0 becomes InOrOut true (income) and any other value becomes
            // expense, matching the 0 or 1 that save writes back.
            _inout = (Convert.ToInt32(dr["type"]) == 0);
            _isSystem = (Convert.ToInt32(dr["IsSystem"]) == 1);
            _sm = dr["make"].ToString();
            // Cells are added in this order, so the grid's columns must be name, type, then note.
            Cells.AddRange(new DataGridViewCell[] { NameCell, PrCell, SmCell });
            Height = 30;
            Cellsetvalue();
        }
        /// <summary>
        /// 保存科目信息
        /// </summary>
        /// <returns></returns>
        public bool save()
        {
            if (ID == 0)//新记录
            {
                // The name is compared with every existing category; on a match the user sees an
                // error box and nothing is inserted.
                if (DBHelper.DBselect(@"select * from [classTypeTable] where [cfname]=@v", new object[1] { _name }).Rows.Count > 0)
                {
                    Util.Error_msgbox("添加失败,科目已存在！");
                    return false;
                }
                // New categories are always stored with IsSystem 0, so only rows already marked 1
                // in the table are protected from Delete. The result is true when the insert
                // affects at least one row.
                return DBHelper.ExecuteNonQuery(@"insert into [classTypeTable]([cfname],[type],[make],[IsSystem]) values(@n,@t,@sm,0)", new object[3] { _name, (_inout ? 0 : 1), SM }) > 0;

            }
            else
            {
                // A rename to the name of another category is refused, as for new records.
                if (DBHelper.DBselect(@"select * from [classTypeTable] where [cfname]=@v and ID<>@i", new object[2] { _name, ID }).Rows.Count > 0)
                {
                    return false;
                }
                // The cells are refreshed before the update runs, so the grid shows the edited
                // values even when the update then affects no row.
                Cellsetvalue();
                return DBHelper.ExecuteNonQuery(@"update [classTypeTable] set [cfname]=@cn,[type]=@tp,[make]=@sm where ID=@i", new object[4] { _name, (_inout ? 0 : 1), SM, ID }) > 0;
            }

        }
        /// <summary>
        /// 删除科目信息
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            if (!_isSystem)
            {
                // The return value ignores how many rows the statement removed, so any non-system
                // category yields true once the statement has run.
                DBHelper.ExecuteNonQuery(@"delete from classTypeTable where id=@i", new object[1] { _id });
                // The row is removed from its grid only when it is attached to one; a detached row
                // is just deleted from the table.
                if (DataGridView != null)
                {
                    DataGridView.Rows.Remove(this);
                }
                return true;
            }
            else
            {
                Util.Error_msgbox("系统内置科目不允许删除！");
                return false;
            }
        }
        /// <summary>
        /// 重置单元格内容
        /// </summary>
        private void Cellsetvalue()
        {
            NameCell.Value = _name;
            // Income is shown in red text and expense in green.
            if (InOrOut)
            {
                PrCell.Value = "收入";
                PrCell.Style.ForeColor = Color.Red;
            }
            else
            {
                PrCell.Value = "支出";
                PrCell.Style.ForeColor = Color.Green;
            }
            SmCell.Value = _sm;
        }
        #endregion
    }
}
