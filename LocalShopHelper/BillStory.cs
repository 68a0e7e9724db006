using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;

namespace LocalShopHelper
{
    /// <summary>
    /// 历史单据
    /// </summary>
    public partial class BillStory : UserControl
    {
        int pagesize = 20;
        /// <summary>
        /// 每组单据的代表类型，与GetBillSql的分组一致
        /// </summary>
        BillType[] groups = new BillType[] { BillType.Sale, BillType.Stock, BillType.Jump, BillType.Tune };
        public BillStory()
        {
            InitializeComponent();
            DateTimeClass.Add(dateTimeSelect1);
            DateTimeClass.Add(dateTimeSelect2);
            dateTimeSelect1.Value = dateTimeSelect1.Value.AddMonths(-1);
            comboBox1.SelectedIndex = 0;
        }
        /// <summary>
        /// 每次显示时重新加载
        /// </summary>
        public void BillStory_GotFocus()
        {
            FirstPage();
        }
        /// <summary>
        /// 回到第一页 页码不同时由翻页事件查询
        /// </summary>
        private void FirstPage()
        {
            if (toolPages1.ThisPage == 1)
            {
                Search(1);
            }
            else
            {
                toolPages1.ThisPage = 1;
            }
        }
        /// <summary>
        /// 按单据组和日期查询一页单据
        /// </summary>
        public void Search(int page)
        {
            BillType t = groups[comboBox1.SelectedIndex];
            SetColumns(t);
            string sql = BillBase.GetBillSql(t) + " and DJ_title.Jiaoyi_time between @b and @e order by DJ_title.dj_pin desc";
            SQLiteCommand cmd = DBHelper.MakeCommand(sql, dateTimeSelect1.Value, dateTimeSelect2.Value);
            toolPages1.TablePages = DBHelper.pages(cmd, pagesize);
            DataTable dt = DBHelper.DBselect(cmd, pagesize, page);
            gridViewControl1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                gridViewControl1.Rows.Add(new BillBase(dr));
            }
        }
        /// <summary>
        /// 列与BillBase的单元格一一对应
        /// </summary>
        private void SetColumns(BillType t)
        {
            gridViewControl1.Columns.Clear();
            string[] names;
            if (t == BillType.Sale)
            {
                names = new string[] { "单号/打印", "制单人", "类型", "仓库", "客户", "方案", "金额", "交易日期", "说明" };
            }
            else if (t == BillType.Stock)
            {
                names = new string[] { "单号/打印", "制单人", "类型", "供应商", "仓库", "实付", "交易日期", "说明" };
            }
            else if (t == BillType.Jump)
            {
                names = new string[] { "单号/打印", "制单人", "类型", "调出仓", "调入仓", "交易日期", "说明" };
            }
            else
            {
                names = new string[] { "单号/打印", "制单人", "类型", "仓库", "交易日期", "说明" };
            }
            foreach (string n in names)
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.HeaderText = n;
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                gridViewControl1.Columns.Add(c);
            }
            gridViewControl1.Columns[gridViewControl1.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        private BillBase SelectedBill()
        {
            if (gridViewControl1.CurrentRow == null)
            {
                Util.Question_msgbox("请选择一张单据");
                return null;
            }
            return (BillBase)gridViewControl1.CurrentRow;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            FirstPage();
        }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (gridViewControl1.IsHandleCreated)
            {
                FirstPage();
            }
        }
        private void toolPages1_PageChenged(int page)
        {
            Search(page);
        }
        private void gridViewControl1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                查看ToolStripMenuItem_Click(sender, e);
            }
        }
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BillBase b = SelectedBill();
            if (b != null)
            {
                new 单据内容(b).ShowDialog();
                Search(toolPages1.ThisPage);
            }
        }
        private void 作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BillBase b = SelectedBill();
            if (b == null)
            {
                return;
            }
            if (b.status != 0)
            {
                Util.Question_msgbox("此单已报废");
            }
            else if (Util.YesNo_msgbox("是否报废这张单据？"))
            {
                b.SetToDisable();
            }
        }
        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BillBase b = SelectedBill();
            if (b != null)
            {
                b.print();
            }
        }
    }
}
