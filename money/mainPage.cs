/*
 * Shows the cash balance, a paged list of money records and the income and expense categories, and
 * lets the user post manual entries and manage categories. Money is held as whole hundredths and
 * shown with two decimals. getmoney is the shared refresh: it reads the balance, reloads the
 * categories, then reloads the current ledger page. Category edits call either that or loadTypes
 * alone. The two customer and supplier buttons only raise events for the host to handle.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;
namespace money
{
    /// <summary>
    /// 财务管理：现金余额、资金流水、收支科目和手工记账
    /// </summary>
    public partial class mainPage : UserControl
    {
        /// <summary>
        /// Used both to fetch a page and to count pages, so the two always agree.
        /// </summary>
        private const int pagesize = 20;

        /// <summary>
        /// 客户管理
        /// </summary>
        public event EventHandler CAdmin;
        /// <summary>
        /// 供应商管理
        /// </summary>
        public event EventHandler GYINGAdmin;

        public mainPage()
        {
            InitializeComponent();
            cbType.DisplayMember = "CashName";
        }

        /// <summary>
        /// 刷新现金余额、资金流水和科目
        /// </summary>
        public void getmoney()
        {
            DataTable dt = DBHelper.DBselect("select [m] from [M]");
            // An empty balance table counts as zero; 12345 is shown as "123.45".
            int m = dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0][0]) : 0;
            lblMoney.Text = (m * 0.01).ToString("0.00");
            loadTypes();
            // Reuses the pager's current page, so a refresh after posting or undoing keeps the
            // user on the same page.
            loadZhangMu(toolPages1.ThisPage);
        }

        /// <summary>
        /// 资金流水第page页，新的记录在前
        /// </summary>
        private void loadZhangMu(int page)
        {
            // The left join keeps records whose category row is gone; their category name comes
            // back null.
            string sql = "select [clashTable].[ID],[clashTable].[money],[clashTable].[classType],[clashTable].[makeTime],[clashTable].[make],[clashTable].[maker],[clashTable].[status],[classTypeTable].[cfname] from [clashTable] left join [classTypeTable] on [clashTable].[classType]=[classTypeTable].[ID] order by [clashTable].[ID] desc";
            DataTable dt = DBHelper.DBselect(pagesize, page, sql);
            // Counted from the same query and page size as the fetch above.
            toolPages1.TablePages = DBHelper.pages(sql, pagesize);
            gridViewControl1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                gridViewControl1.Rows.Add(new ZhangMu(dr));
            }
        }

        /// <summary>
        /// 科目列表；记账只用用户科目
        /// </summary>
        private void loadTypes()
        {
            DataTable dt = DBHelper.DBselect("select * from [classTypeTable] order by [ID]");
            gridViewControl2.Rows.Clear();
            cbType.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                CashType ct = new CashType(dr);
                gridViewControl2.Rows.Add(ct);
                // System categories are listed in the grid but cannot be chosen for a manual
                // entry.
                if (!ct.IsSystem)
                {
                    cbType.Items.Add(new CashType(dr));
                }
            }
            if (cbType.Items.Count > 0)
            {
                cbType.SelectedIndex = 0;
            }
            // 修改、删除要先点选科目
            gridViewControl2.CurrentCell = null;
            // Clears the category form, so after an add or delete it starts empty.
            txtName.Text = "";
            txtTypeSm.Text = "";
        }

        private void toolPages1_PageChenged(int page)
        {
            loadZhangMu(page);
        }

        private void btnCAdmin_Click(object sender, EventArgs e)
        {
            if (CAdmin != null)
            {
                CAdmin(this, e);
            }
        }

        private void btnGYINGAdmin_Click(object sender, EventArgs e)
        {
            if (GYINGAdmin != null)
            {
                GYINGAdmin(this, e);
            }
        }

        /// <summary>
        /// 手工记账：收入科目记正数，支出科目记负数
        /// </summary>
        private void btnJiZhang_Click(object sender, EventArgs e)
        {
            CashType ct = cbType.SelectedItem as CashType;
            if (ct == null)
            {
                Util.Question_msgbox("请先在收支科目中添加科目");
                return;
            }
            int m = Util.anyToint100(txtMoney.Text);
            // Rejects zero and negative amounts; the sign comes from the category, not from the
            // input.
            if (m <= 0)
            {
                Util.Question_msgbox("请输入金额");
                txtMoney.Focus();
                return;
            }
            // An income category posts m as is, an expense one posts -m; for example 50.00 under
            // an expense becomes -5000. Only a positive result counts as success, and the inputs
            // are kept on failure so the entry can be retried.
            if (JiZhang.AddMoney(ct.InOrOut ? m : -m, DateTime.Now, ct.ID, txtSm.Text.Trim()) > 0)
            {
                txtMoney.Text = "";
                txtSm.Text = "";
                getmoney();
            }
            else
            {
                Util.Error_msgbox("记账失败！");
            }
        }

        /// <summary>
        /// 撤消选中的记录，系统科目的记录由ToDisable拒绝
        /// </summary>
        private void btnChexiao_Click(object sender, EventArgs e)
        {
            ZhangMu zm = gridViewControl1.CurrentRow as ZhangMu;
            // Refreshes only when ToDisable reports success; with no selected row nothing happens.
            if (zm != null && zm.ToDisable())
            {
                getmoney();
            }
        }

        private void gridViewControl2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click, which has no category behind it.
            CashType ct = e.RowIndex < 0 ? null : gridViewControl2.Rows[e.RowIndex] as CashType;
            if (ct != null)
            {
                txtName.Text = ct.CashName;
                // Both radio buttons are set so that exactly one of them matches the category.
                rbIn.Checked = ct.InOrOut;
                rbOut.Checked = !ct.InOrOut;
                txtTypeSm.Text = ct.SM;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                Util.Question_msgbox("请输入科目名称");
                txtName.Focus();
                return;
            }
            // rbIn decides whether the new category is income or expense.
            CashType ct = new CashType(txtName.Text.Trim(), rbIn.Checked, txtTypeSm.Text.Trim());
            if (ct.save())
            {
                loadTypes();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            CashType ct = gridViewControl2.CurrentRow as CashType;
            if (ct == null)
            {
                return;
            }
            if (txtName.Text.Trim() == string.Empty)
            {
                Util.Question_msgbox("请输入科目名称");
                txtName.Focus();
                return;
            }
            // Changes the grid's row object in place before saving it.
            ct.CashName = txtName.Text.Trim();
            ct.InOrOut = rbIn.Checked;
            ct.SM = txtTypeSm.Text.Trim();
            if (ct.save())
            {
                // A full refresh rather than loadTypes alone, because the ledger rows show
                // category names through the join.
                getmoney();
            }
            else
            {
                Util.Error_msgbox("修改失败！");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            CashType ct = gridViewControl2.CurrentRow as CashType;
            // Delete runs only after the user confirms; the short-circuit skips it otherwise.
            if (ct != null && Util.YesNo_msgbox("是否删除科目" + ct.CashName + "?") && ct.Delete())
            {
                loadTypes();
            }
        }
    }
}
