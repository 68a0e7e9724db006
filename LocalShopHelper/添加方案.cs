/*
 * Edits a plan and its recharge-bonus tiers in a grid, then writes both back. The id constructor
 * loads the plan's name and remark and its tiers ordered by pay, putting each tier's record id in
 * the hidden id column. The parameterless constructor leaves fid at 0, which marks a new plan.
 * Rows the user deletes that carry an id are collected in deleted. On OK every tier is validated,
 * then the plan is inserted or updated, collected ids are deleted, and each row is inserted or
 * updated depending on whether it has an id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;

namespace LocalShopHelper
{
    /// <summary>
    /// 添加或修改方案及其充值赠送（largess，金额为整元）
    /// </summary>
    public partial class 添加方案 : Form
    {
        public delegate void projectadd();
        /// <summary>
        /// Raised only after a successful save; cancelling does not raise it.
        /// </summary>
        public event projectadd projectadded;
        /// <summary>
        /// 0 means the plan is not stored yet; after the insert in btnOk_Click it holds the new
        /// plan's id.
        /// </summary>
        private int fid;
        /// <summary>
        /// 表格里删掉的赠送记录
        /// </summary>
        private List<int> deleted = new List<int>();

        public 添加方案()
        {
            InitializeComponent();
        }

        public 添加方案(int id)
        {
            InitializeComponent();
            fid = id;
            this.Text = "修改方案";
            DataTable dt = DBHelper.DBselect("select * from dzfangan where id = @id", id);
            if (dt.Rows.Count > 0)
            {
                txtName.Text = dt.Rows[0]["FANGAN_name"].ToString();
                txtMark.Text = dt.Rows[0]["mark"].ToString();
            }
            foreach (DataRow dr in DBHelper.DBselect("select * from largess where fanganid = @id order by pay", id).Rows)
            {
                // Dates are shown as yyyy-MM-dd text, so the cells hold strings that btnOk_Click
                // parses back; status 1 becomes a ticked box.
                dataGridView1.Rows.Add(dr["pay"], dr["give"], Convert.ToDateTime(dr["startime"]).ToString("yyyy-MM-dd"),
                    Convert.ToDateTime(dr["endtime"]).ToString("yyyy-MM-dd"), Convert.ToInt32(dr["status"]) == 1, dr["id"]);
            }
        }

        /// <summary>
        /// 新填的一档默认从今天起一年内有效、启用
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow r = dataGridView1.Rows[e.RowIndex];
            // Only a freshly typed row has neither an id nor a start date, so rows loaded from the
            // table keep their own dates. Example: typing a pay on a new row fills start with
            // today and end with the same day one year later.
            if (!r.IsNewRow && r.Cells["start"].Value == null && r.Cells["id"].Value == null)
            {
                r.Cells["start"].Value = DateTime.Today.ToString("yyyy-MM-dd");
                r.Cells["end"].Value = DateTime.Today.AddYears(1).ToString("yyyy-MM-dd");
                r.Cells["status"].Value = true;
            }
        }

        private void dataGridView1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A row without an id was never stored, so dropping it from the grid is enough.
            if (e.Row.Cells["id"].Value != null)
            {
                deleted.Add(Convert.ToInt32(e.Row.Cells["id"].Value));
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value is included in the checks and the
            // save.
            dataGridView1.EndEdit();
            if (txtName.Text.Trim().Length == 0)
            {
                Util.Error_msgbox("方案名不能为空!");
                txtName.Focus();
                return;
            }
            // 先检查每一档，都正确才保存
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                int pay, give;
                DateTime st, et;
                if (r.IsNewRow)
                {
                    continue;
                }
                // Pay must be a whole number above 0 and give a whole number of 0 or more.
                // Example: "100.5" fails int.TryParse, so the row is reported.
                if (!int.TryParse(Convert.ToString(r.Cells["pay"].Value), out pay) || pay <= 0
                    || !int.TryParse(Convert.ToString(r.Cells["give"].Value), out give) || give < 0
                    || !DateTime.TryParse(Convert.ToString(r.Cells["start"].Value), out st)
                    || !DateTime.TryParse(Convert.ToString(r.Cells["end"].Value), out et))
                {
                    // r.Index is zero-based, so +1 gives the row number the user sees.
                    Util.Error_msgbox("第" + (r.Index + 1) + "行赠送设置不正确：充值、赠送为整元，日期如 2012-01-01。");
                    return;
                }
            }
            if (fid == 0)
            {
                DBHelper.ExecuteNonQuery("insert into dzfangan(FANGAN_name,mark,fantype) values(@name,@mark,0)", txtName.Text.Trim(), txtMark.Text.Trim());
                // Reads the new plan's id so the tier inserts below can reference it.
                fid = Convert.ToInt32(DBHelper.DBselect("select last_insert_rowid()").Rows[0][0]);
            }
            else
            {
                DBHelper.ExecuteNonQuery("update dzfangan set FANGAN_name = @name,mark = @mark where id = @id", txtName.Text.Trim(), txtMark.Text.Trim(), fid);
            }
            // Deletions run before the remaining rows are written.
            foreach (int id in deleted)
            {
                DBHelper.ExecuteNonQuery("delete from largess where id = @id", id);
            }
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (r.IsNewRow)
                {
                    continue;
                }
                // These parses cannot fail, because the loop above already checked every non-new
                // row.
                int pay = int.Parse(r.Cells["pay"].Value.ToString());
                int give = int.Parse(r.Cells["give"].Value.ToString());
                DateTime st = DateTime.Parse(r.Cells["start"].Value.ToString());
                DateTime et = DateTime.Parse(r.Cells["end"].Value.ToString());
                // An unticked or never-set box is stored as 0.
                int status = Convert.ToBoolean(r.Cells["status"].Value) ? 1 : 0;
                if (r.Cells["id"].Value == null)
                {
                    DBHelper.ExecuteNonQuery("insert into largess(fanganid,pay,give,startime,endtime,status) values(@fid,@pay,@give,@st,@et,@status)", fid, pay, give, st, et, status);
                }
                else
                {
                    DBHelper.ExecuteNonQuery("update largess set pay = @pay,give = @give,startime = @st,endtime = @et,status = @status where id = @id", pay, give, st, et, status, Convert.ToInt32(r.Cells["id"].Value));
                }
            }
            if (projectadded != null)
            {
                projectadded();
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
