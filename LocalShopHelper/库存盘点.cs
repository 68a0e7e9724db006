/*
 * Stock-take form: pick a warehouse, see every active product with its book stock there, and type
 * counted quantities into the last column. Saving builds one adjustment bill for that warehouse
 * holding a signed difference row for each product whose count differs. The warehouse list and the
 * combo box are filled in the same order, so a combo index is also a row index into wares. Each
 * grid row keeps its source DataRow in Tag, which the save step reads back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;

namespace LocalShopHelper
{
    /// <summary>
    /// 库存盘点：按仓库录入实盘数量，差额存为调账单
    /// </summary>
    public partial class 库存盘点 : Form
    {
        DataTable wares;

        public 库存盘点()
        {
            InitializeComponent();
            wares = DBHelper.DBselect("select ID,changkuname from Changku where status=1");
            foreach (DataRow dr in wares.Rows)
            {
                comboBox1.Items.Add(dr["changkuname"].ToString());
            }
            // 选择仓库时加载产品，所以在加入仓库之后才订阅
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            if (comboBox1.Items.Count > 0)
            {
                // Setting the index fires the handler subscribed just above, which loads the
                // product grid.
                comboBox1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Valid only while an item is selected; at index -1 the row lookup throws.
        /// </summary>
        private int wareID
        {
            get { return Convert.ToInt32(wares.Rows[comboBox1.SelectedIndex]["ID"]); }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadProducts();
        }

        /// <summary>
        /// 列出正常产品及其在该仓库的账面库存
        /// </summary>
        private void loadProducts()
        {
            gridViewControl1.Rows.Clear();
            // The left join with IFNULL gives products that have no stock row in this warehouse a
            // book count of 0 instead of dropping them.
            DataTable dt = DBHelper.DBselect("select product.*, IFNULL(product_KC.p_count,0) as pcount from product left join product_KC on product.ID = product_KC.product_id and product_KC.fd_id = @ck where product.pru_statu=1 order by product.pru_name", wareID);
            foreach (DataRow dr in dt.Rows)
            {
                int i = gridViewControl1.Rows.Add(dr["pru_name"], dr["pru_pin"], dr["pin_size"], dr["pru_DW"], (Convert.ToInt32(dr["pcount"]) * 0.01).ToString("0.00"), "");
                gridViewControl1.Rows[i].Tag = dr;
            }
        }

        /// <summary>
        /// 把实盘与账面的差额存为调账单，返回单号，没有差额时返回0
        /// </summary>
        private long saveCount()
        {
            // Commits the cell still being edited, so the last value typed is included in the
            // save.
            gridViewControl1.EndEdit();
            BillBase bill = new BillBase();
            bill.BType = BillType.Tune;
            bill.optname = ClassUser.LoginedUser.uName;
            bill.BusinessTime = DateTime.Now;
            bill.To_ID = wareID;
            bill.CanKao = "";
            bill.discount = 100;
            bill.sm = "库存盘点";
            foreach (DataGridViewRow r in gridViewControl1.Rows)
            {
                // 空着的实盘数量表示没有盘点这个产品
                if (r.Cells[5].Value == null || r.Cells[5].Value.ToString().Trim().Length == 0)
                    continue;
                DataRow dr = (DataRow)r.Tag;
                // A book pcount of 1000 and an entered value that converts to 800 give -200, which
                // the movement list shows as 2.00 out.
                int diff = Util.anyToint100(r.Cells[5].Value) - Convert.ToInt32(dr["pcount"]);
                if (diff != 0)
                {
                    BillRow b = new BillRow(new ProductInfo(dr), BillType.Tune, null);
                    b.ProductCount = diff;
                    bill.Items.Add(b);
                }
            }
            // With no differences nothing is saved, and 0 tells the caller there is no bill.
            if (bill.Items.Count == 0)
            {
                return 0;
            }
            bill.SaveBill();
            // BillPin is read only after SaveBill has run.
            return bill.BillPin;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0)
            {
                Util.Error_msgbox("请选择仓库！");
                return;
            }
            long pin = saveCount();
            if (pin == 0)
            {
                Util.Question_msgbox("实盘数量与账面库存相同，不需要调整。");
                return;
            }
            Util.Question_msgbox("盘点已保存为调账单：" + pin.ToString());
            // Reloading shows the new book stock and clears the counted column.
            loadProducts();
        }
    }
}
