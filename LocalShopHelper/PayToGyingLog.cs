/*
 * Lists supplier payment records 20 per page, newest first, and lets the user reverse the selected
 * payment. ShowPage fetches one page through DBHelper, hands the page count to toolPages1 and
 * refills the grid with PaylogRow rows. The page-change handler calls back into ShowPage, and the
 * button passes the current row to its own Chexiao.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.DBTools;

namespace LocalShopHelper
{
    /// <summary>
    /// 供应商付款记录，分页显示，可撤消付款
    /// </summary>
    public partial class PayToGyingLog : Form
    {
        private const int pagesize = 20;

        public PayToGyingLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示第page页，新的记录在前
        /// </summary>
        public void ShowPage(int page)
        {
            string sql = "select * from [PayToGyingLog] order by [ID] desc";
            // The same sql goes to both DBHelper calls, so the page count describes the rows being
            // paged.
            DataTable dt = DBHelper.DBselect(pagesize, page, sql);
            toolPages1.TablePages = DBHelper.pages(sql, pagesize);
            // The grid is cleared before refilling, so a page never mixes with the rows shown
            // before.
            gridViewControl1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                gridViewControl1.Rows.Add(new PaylogRow(dr));
            }
        }

        private void toolPages1_PageChenged(int page)
        {
            ShowPage(page);
        }

        /// <summary>
        /// 撤消选中的付款
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PaylogRow row = gridViewControl1.CurrentRow as PaylogRow;
            if (row != null)
            {
                row.Chexiao();
            }
        }
    }
}
