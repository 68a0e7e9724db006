/*
 * Splits an assembled product into its parts inside one warehouse. Any change of warehouse,
 * product or quantity calls showParts, which rebuilds the grid from the product's part list as
 * BillRow objects priced at their cost in that warehouse. The split button checks its input and
 * calls split, which saves a disassembly bill taking the parent out, then a stock-in bill that
 * reuses the grid's BillRow objects as its lines, and finally makes each bill's CanKao hold the
 * other's number. Row indexes of wares and products match the indexes of their combo boxes.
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
    /// 产品拆分：在一个仓库里把有组成的产品拆成它的子产品。
    /// 拆件单(6)把产品出库，无供应商的进货单(3)把子产品入库，两张单的CanKao互相指向对方。
    /// </summary>
    public partial class 拆件单 : UserControl
    {
        DataTable wares;
        DataTable products;
        /// <summary>
        /// Null while no product is selected; showParts and the split button both check for it.
        /// </summary>
        ProductInfo pf;

        public 拆件单()
        {
            InitializeComponent();
            wares = DBHelper.DBselect("select ID,changkuname from Changku where status=1");
            foreach (DataRow dr in wares.Rows)
            {
                comboBox1.Items.Add(dr["changkuname"].ToString());
            }
            // The products are loaded before a warehouse is selected; the warehouse event that
            // follows then calls showParts, which returns at once because pf is null.
            loadProducts();
            if (comboBox1.Items.Count > 0)
            {
                comboBox1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 有组成的正常产品
        /// </summary>
        private void loadProducts()
        {
            products = DBHelper.DBselect("select * from product where pru_statu=1 and auto_cf=1 order by pru_name");
            comboBox2.Items.Clear();
            foreach (DataRow dr in products.Rows)
            {
                comboBox2.Items.Add(dr["pru_name"].ToString() + " " + dr["pin_size"].ToString());
            }
            // Rebuilding the list clears the selection, so the selected product is reset to match.
            pf = null;
            showParts();
        }

        private int wareID
        {
            get { return Convert.ToInt32(wares.Rows[comboBox1.SelectedIndex]["ID"]); }
        }

        /// <summary>
        /// Reloading each time the control becomes visible brings in products changed elsewhere,
        /// and it also clears the current selection.
        /// </summary>
        private void 拆件单_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                loadProducts();
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            pf = comboBox2.SelectedIndex < 0 ? null : new ProductInfo(products.Rows[comboBox2.SelectedIndex]);
            showParts();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            showParts();
        }

        private void textbox1_TextChanged(object sender, EventArgs e)
        {
            showParts();
        }

        private int stock()
        {
            // IFNULL with sum gives 0 when the product has no stock row in this warehouse.
            DataTable dt = DBHelper.DBselect("select IFNULL(sum(p_count),0) from product_KC where product_id=@pid and fd_id=@ck", pf.id, wareID);
            return Convert.ToInt32(dt.Rows[0][0]);
        }

        /// <summary>
        /// 显示子产品，每行数量为单位组成数量乘以拆分数量，单价为子产品在该仓库的成本
        /// </summary>
        private void showParts()
        {
            gridViewControl1.Rows.Clear();
            label4.Text = "";
            if (pf == null || comboBox1.SelectedIndex < 0)
                return;
            label4.Text = "库存：" + (stock() * 0.01).ToString("0.00") + " " + pf.pru_DW;
            int count = Util.anyToint100(textbox1.Text);
            DataTable dt = DBHelper.DBselect("select productpart.procount, product.* from productpart inner join product on productpart.pro_zcid = product.ID where productpart.productid=@pid", pf.id);
            foreach (DataRow dr in dt.Rows)
            {
                ProductInfo part = new ProductInfo(dr);
                BillRow r = new BillRow(part, pf.id, Convert.ToInt32(dr["procount"]), null);
                // 给子产品成本价，否则进货单会把它的进货价改成0
                r.PriceInt = BillBase.GetProductPrice(part, wareID);
                // The long cast keeps the product from overflowing int; a base count of 200 with a
                // quantity of 300 gives 200 * 300 / 100 = 600, shown as 6.00.
                r.ProductCount = (int)((long)r.baseCount * count / 100);
                gridViewControl1.Rows.Add(r);
            }
        }

        /// <summary>
        /// Every bill made here goes into the selected warehouse; only the source differs between
        /// the two bills.
        /// </summary>
        private BillBase newBill(BillType t, int fromID)
        {
            BillBase b = new BillBase();
            b.BType = t;
            b.optname = ClassUser.LoginedUser.uName;
            b.BusinessTime = DateTime.Now;
            b.From_ID = fromID;
            b.To_ID = wareID;
            b.CanKao = "";
            b.discount = 100;
            b.sm = "产品拆分：" + pf.pru_name;
            return b;
        }

        /// <summary>
        /// 保存拆件单和子产品进货单，返回两张单
        /// </summary>
        private BillBase[] split(int count)
        {
            // 拆件单按发货仓计价、从收货仓出库，两者都是这个仓库
            BillBase outBill = newBill(BillType.backout, wareID);
            BillRow r = new BillRow(pf, BillType.backout, null);
            r.ProductCount = count;
            outBill.Items.Add(r);
            // Source 0 makes this stock-in bill one with no supplier.
            BillBase inBill = newBill(BillType.Stock, 0);
            foreach (BillRow p in gridViewControl1.Rows)
            {
                // Recomputes each part count from the quantity passed in, in the same way
                // showParts does, so the saved counts follow the checked quantity.
                p.ProductCount = (int)((long)p.baseCount * count / 100);
                inBill.Items.Add(p);
                // For example, 600 units at a price of 1250 add 600 * 1250 / 100 = 7500 to the
                // bill total.
                inBill.AllMoney += (int)((long)p.ProductCount * p.PriceInt / 100);
            }
            // The parent leaves stock before the parts arrive, and both bills get their numbers
            // only here.
            outBill.SaveBill();
            inBill.SaveBill();
            // 两张单都保存后才有单号；作废其中一张时BillBase.SetToDisable按CanKao作废另一张
            DBHelper.ExecuteNonQuery("update DJ_title set CanKao=@ck where dj_pin=@pin", inBill.BillPin.ToString(), outBill.BillPin);
            DBHelper.ExecuteNonQuery("update DJ_title set CanKao=@ck where dj_pin=@pin", outBill.BillPin.ToString(), inBill.BillPin);
            return new BillBase[] { outBill, inBill };
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0 || pf == null)
            {
                Util.Error_msgbox("请选择仓库和要拆分的产品！");
                return;
            }
            // An empty, zero or negative quantity is rejected before anything is saved.
            int count = Util.anyToint100(textbox1.Text);
            if (count <= 0)
            {
                Util.Error_msgbox("请输入拆分数量！");
                textbox1.Focus();
                return;
            }
            // An empty grid means the product has no part rows, so there is nothing to put into
            // stock.
            if (gridViewControl1.Rows.Count == 0)
            {
                Util.Error_msgbox("这个产品没有组成，不能拆分。");
                return;
            }
            BillBase[] bills = split(count);
            Util.Question_msgbox("拆分完成。拆件单：" + bills[0].BillPin.ToString() + "，进货单：" + bills[1].BillPin.ToString());
            // Clearing the text fires TextChanged, which reruns showParts and refreshes the stock
            // label after the split.
            textbox1.Text = "";
        }
    }
}
