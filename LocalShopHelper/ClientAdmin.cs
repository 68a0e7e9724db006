using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;

namespace LocalShopHelper
{
    /// <summary>
    /// 客户管理；选择模式下双击一行即选中该客户
    /// </summary>
    public partial class ClientAdmin : UserControl
    {
        /// <summary>
        /// 选择模式下选中了客户
        /// </summary>
        public event DeClient choosedC;
        private bool choose;
        private int pagesize = 20;
        private int thispage = 1;

        public ClientAdmin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择客户用
        /// </summary>
        public ClientAdmin(bool choose)
        {
            InitializeComponent();
            this.choose = choose;
            btnAdd.Visible = !choose;
        }

        /// <summary>
        /// 按搜索框的名称、卡号或电话加载一页客户
        /// </summary>
        public void loadClient(int page)
        {
            string sql = "SELECT clients.*, dzfangan.FANGAN_name FROM clients INNER JOIN dzfangan ON clients.clienttype = dzfangan.ID where clientname like @key or clientcard like @key or clienttel like @key order by clients.id";
            string key = "%" + searchText1.textBox1.Text.Trim() + "%";
            toolPages1.TablePages = DBHelper.pages(sql, pagesize, key);
            thispage = page;
            DataTable dt = DBHelper.DBselect(pagesize, page, sql, key);
            dataGridView1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(new classClient(dr));
            }
        }

        /// <summary>
        /// 重新计算页数并加载第一页
        /// </summary>
        public void Bigref()
        {
            // ThisPage raises PageChenged, which loads page 1, only when it changes.
            if (toolPages1.ThisPage == 1)
            {
                loadClient(1);
            }
            else
            {
                toolPages1.ThisPage = 1;
            }
        }

        private void toolPages1_PageChenged(int page)
        {
            loadClient(page);
        }

        private void searchText1_TextPressEnter(object sender, EventArgs e)
        {
            Bigref();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            newClientAdd add = new newClientAdd();
            add.clientadded += new newClientAdd.clientadd(Bigref);
            add.ShowDialog();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            classClient c = (classClient)dataGridView1.Rows[e.RowIndex];
            if (choose)
            {
                if (choosedC != null)
                {
                    choosedC(c);
                }
                return;
            }
            newClientAdd edit = new newClientAdd(c);
            edit.upendmoney += new updege(edit_upendmoney);
            edit.ShowDialog();
            loadClient(thispage);
        }

        void edit_upendmoney(double upvalue)
        {
            loadClient(thispage);
        }
    }
}
