/*
 * A point-of-sale control builds one sale or sale-return bill, and saves it to the database
 * through BillBase. Products come in from the search box (barcode, code or serial) or the picker
 * dialog, as BillRow lines priced at the current client's price tier. Quantities are kept in
 * hundredths of a unit and money in cents. SumAll recomputes the total after each change and
 * resets the paid amount to it. SaveBill checks the lines, saves the bill, updates a member
 * client's balance, then clears the grid and can print.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;

namespace LocalShopHelper
{
    /// <summary>
    /// 销售单：销售出货与销售退货
    /// </summary>
    public partial class saleOut : UserControl
    {
        /// <summary>
        /// 当前客户
        /// </summary>
        private classClient ThisClient;

        public saleOut()
        {
            InitializeComponent();
        }

        private void saleOut_Load(object sender, EventArgs e)
        {
            LoadWares();
            labelSaleMan.Text = "营业员：" + ClassUser.LoginedUser.uName;
            // The default client sets the starting price tier; the grid is still empty here, so
            // nothing is repriced yet.
            SetClient(classClient.DefaultClient);
        }

        private void saleOut_VisibleChanged(object sender, EventArgs e)
        {
            // Warehouses may have been added or renamed meanwhile.
            if (Visible && IsHandleCreated) LoadWares();
        }

        private void LoadWares()
        {
            // The shop front (changkutype 1, as changku.SetDianmian writes it) comes first.
            DataTable dt = DBHelper.DBselect("select * from Changku where status=1 order by changkutype desc,ID");
            // the chosen warehouse stays chosen while it still exists
            int ware = comboWare.SelectedItem == null ? 0 : ((changku)comboWare.SelectedItem).Kid;
            comboWare.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                changku c = new changku(dr["changkuname"].ToString(), Convert.ToInt32(dr["ID"]), true, Convert.ToBoolean(dr["changkutype"]));
                comboWare.Items.Add(c);
                if (c.Kid == ware) comboWare.SelectedItem = c;
            }
            // Runs when the old warehouse was deleted or disabled, or on the first load.
            if (comboWare.SelectedIndex < 0 && comboWare.Items.Count > 0)
            {
                comboWare.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public BillType ThisBillType
        {
            get { return radioBack.Checked ? BillType.SaleReBack : BillType.Sale; }
        }

        private void clientSelect1_Cselected(classClient ClientRow)
        {
            SetClient(ClientRow);
        }

        /// <summary>
        /// 设置客户，按客户的价格重新计价
        /// </summary>
        public void SetClient(classClient c)
        {
            // ThisClient must be set before the loop, because ClientPrice reads its usePrice.
            ThisClient = c;
            clientSelect1.TClient = c;
            clientSelect1.textBox1.Text = c.CName;
            // Tier 1 and 2 map to the same fields as ClientPrice; any other value means the retail
            // price.
            labelPrice.Text = c.usePrice == 1 ? "批发价" : (c.usePrice == 2 ? "成本价" : "零售价");
            foreach (BillRow r in gridViewControl1.Rows)
            {
                r.PriceInt = ClientPrice(r.ProductInfo);
            }
            // Repricing also overwrites any paid amount the user typed.
            SumAll(-1, 0);
        }

        /// <summary>
        /// 客户价格等级对应的单价
        /// </summary>
        private int ClientPrice(ProductInfo pf)
        {
            // Example: usePrice 1 gives pru_PFjia, 2 gives pru_inprice, 0 or 3 gives
            // pru_saleprice.
            switch (ThisClient.usePrice)
            {
                case 1:
                    return pf.pru_PFjia;
                case 2:
                    return pf.pru_inprice;
                default:
                    return pf.pru_saleprice;
            }
        }

        /// <summary>
        /// 加入一个产品，已在单中则数量加一（管理串码的产品数量随串码）
        /// </summary>
        public BillRow AddProduct(ProductInfo pf)
        {
            foreach (BillRow r in gridViewControl1.Rows)
            {
                // Only one row per product id is kept; a repeat scan returns that row.
                if (r.Pid == pf.id)
                {
                    // For serial-managed products the count is set from PCodes by the caller, so
                    // no piece is added here.
                    if (!pf.needcode)
                    {
                        // 100 is one piece, because ProductCount counts hundredths of a unit.
                        r.ProductCount = r.ProductCount + 100;
                    }
                    return r;
                }
            }
            // The row calls SumAll through the Allset delegate.
            BillRow row = new BillRow(pf, ThisBillType, new Allset(SumAll));
            row.PriceInt = ClientPrice(pf);
            gridViewControl1.Rows.Add(row);
            SumAll(-1, 0);
            return row;
        }

        /// <summary>
        /// 按条码、编码或串码查找产品
        /// </summary>
        public bool AddProduct(string txm)
        {
            // A matching barcode or code wins over a serial with the same text.
            DataTable dt = DBHelper.DBselect("select * from product where pru_statu=1 and (pru_txm=@t or pru_pin=@t)", txm);
            if (dt.Rows.Count > 0)
            {
                ProductInfo pf = new ProductInfo(dt.Rows[0]);
                // Such products need a serial, because their quantity is the number of serials.
                if (pf.needcode)
                {
                    Util.Question_msgbox("“" + pf.pru_name + "”管理串码，请输入串码！");
                    return false;
                }
                AddProduct(pf);
                return true;
            }
            // A serial code: a sale takes one in stock in this warehouse, a return one sold.
            int ware = comboWare.SelectedItem == null ? 0 : ((changku)comboWare.SelectedItem).Kid;
            // For a sale this asks for status 0 in the chosen warehouse; for a return, @s=1 makes
            // the OR true, so the warehouse is not checked.
            dt = DBHelper.DBselect("select proid from productCode where Pcode=@c and status=@s and (@s=1 or ckid=@w)", txm, ThisBillType == BillType.Sale ? 0 : 1, ware);
            if (dt.Rows.Count == 0)
            {
                Util.Question_msgbox("没有找到条码、编码或串码为“" + txm + "”的产品！");
                return false;
            }
            BillRow row = AddProduct(new ProductInfo(Convert.ToInt32(dt.Rows[0][0])));
            // Scanning the same serial twice changes nothing; three distinct serials give
            // ProductCount 300.
            if (!row.PCodes.Contains(txm))
            {
                row.PCodes.Add(txm);
                row.ProductCount = row.PCodes.Count * 100;
            }
            return true;
        }

        private void searchText1_TextPressEnter(object sender, EventArgs e)
        {
            string txm = searchText1.textBox1.Text.Trim();
            // The text stays in the box when the lookup fails, so it can be corrected.
            if (txm.Length > 0 && AddProduct(txm))
            {
                searchText1.textBox1.Text = "";
            }
            // Focus returns to the box so the next scan goes straight in.
            searchText1.textBox1.Focus();
        }

        /// <summary>
        /// 从产品列表选择
        /// </summary>
        private void searchText1_IcoOnClick(object sender, EventArgs e)
        {
            Form form = new Form();
            form.Icon = this.FindForm().Icon;
            form.Text = "产品选择";
            form.Size = new Size(920, 500);
            // IsInBill lets the picker mark products already on the bill, and home_Check adds or
            // removes rows as they are ticked.
            productHome home = new productHome(new CheckID(IsInBill));
            // Sales only offer products in stock; returns offer all.
            home.IsOnlyHave = ThisBillType == BillType.Sale;
            home.Check += new SetCheck(home_Check);
            home.Dock = DockStyle.Fill;
            form.Controls.Add(home);
            // Modal: the bill is changed only through home_Check while the dialog is open.
            form.ShowDialog();
        }

        private bool IsInBill(ProductInfo pf)
        {
            foreach (BillRow r in gridViewControl1.Rows)
            {
                if (r.Pid == pf.id)
                {
                    return true;
                }
            }
            return false;
        }

        private void home_Check(ProductInfo Pf, bool v)
        {
            if (v)
            {
                AddProduct(Pf);
            }
            else
            {
                // Walks backwards so RemoveAt does not shift rows that have not been checked yet.
                for (int i = gridViewControl1.Rows.Count - 1; i >= 0; i--)
                {
                    if (((BillRow)gridViewControl1.Rows[i]).Pid == Pf.id)
                    {
                        gridViewControl1.Rows.RemoveAt(i);
                    }
                }
                SumAll(-1, 0);
            }
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (gridViewControl1.CurrentRow != null)
            {
                gridViewControl1.Rows.Remove(gridViewControl1.CurrentRow);
                SumAll(-1, 0);
            }
        }

        /// <summary>
        /// 折前合计，以分计
        /// </summary>
        private long RowsSum()
        {
            long sum = 0;
            foreach (BillRow r in gridViewControl1.Rows)
            {
                // Example: 200 (two pieces) at 1250 cents gives 250000, and the long avoids int
                // overflow on large bills.
                sum += (long)r.ProductCount * r.PriceInt;
            }
            // Takes off the hundredths of the quantity, rounding half away from zero: 250000
            // becomes 2500 cents.
            return (long)Math.Round(sum * 0.01, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 折扣，100为不打折
        /// </summary>
        public int Discount
        {
            get
            {
                int d = Util.antoInt(textDiscount.Text);
                // Empty text, 0, negatives and values over 100 all mean no discount.
                return d > 0 && d <= 100 ? d : 100;
            }
        }

        /// <summary>
        /// 折后总价，以分计
        /// </summary>
        public int AllMoney
        {
            // Example: 2500 cents at discount 90 gives 2250 cents, shown as 22.50.
            get { return (int)Math.Round(RowsSum() * Discount * 0.01, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// 重新计算总价，实收默认等于总价
        /// </summary>
        private void SumAll(int index, double thisrowsum)
        {
            // SumAll can be reached before the designer has created the labels.
            if (labelAll == null)
            {
                return;
            }
            labelAll.Text = (AllMoney * 0.01).ToString("0.00");
            textPaid.Text = labelAll.Text;
        }

        private void textDiscount_TextChanged(object sender, EventArgs e)
        {
            SumAll(-1, 0);
        }

        private void radioBack_CheckedChanged(object sender, EventArgs e)
        {
            // The ampersand keeps Alt+S as the shortcut for both captions.
            buttonSave.Text = radioBack.Checked ? "退货(&S)" : "出货(&S)";
            // Rows and serial codes taken for one kind of bill do not carry over to the other.
            gridViewControl1.Rows.Clear();
            SumAll(-1, 0);
        }

        /// <summary>
        /// 保存单据，成功返回单号，否则返回0
        /// </summary>
        public long SaveBill()
        {
            // The checks run before anything is written, and each failure returns 0 with the grid
            // left as it is.
            if (gridViewControl1.Rows.Count == 0)
            {
                Util.Question_msgbox("单据中没有产品！");
                return 0;
            }
            if (comboWare.SelectedItem == null)
            {
                Util.Question_msgbox("请选择仓库！");
                return 0;
            }
            foreach (BillRow r in gridViewControl1.Rows)
            {
                // A serial-managed row with no serials also has count 0, hence the two messages.
                if (r.ProductCount == 0)
                {
                    Util.Error_msgbox(r.ProductInfo.pru_name + (r.ProductInfo.needcode ? "还没有选择串码！" : "的数量为0！"));
                    return 0;
                }
            }
            BillBase b = new BillBase();
            b.BType = ThisBillType;
            b.optname = ClassUser.LoginedUser.uName;
            b.BusinessTime = DateTime.Now;
            // From_ID is the warehouse and To_ID the client, for both bill types.
            b.From_ID = ((changku)comboWare.SelectedItem).Kid;
            b.To_ID = ThisClient.ID;
            b.AllMoney = AllMoney;
            b.discount = Discount;
            // The paid amount comes from textPaid, which SumAll fills with the total unless the
            // user edits it.
            b.Active_s = Util.anyToint100(textPaid.Text);
            b.FangAnID = ThisClient.Ctype;
            b.CanKao = "";
            b.sm = textSm.Text.Trim();
            b.saleMan = ClassUser.LoginedUser.id;
            foreach (BillRow r in gridViewControl1.Rows)
            {
                if (b.BType == BillType.SaleReBack)
                {
                    // SaveBill books the returned stock at this cost.
                    r.CBprice = BillBase.GetProductPrice(r.ProductInfo, b.From_ID);
                }
                b.Items.Add(r);
            }
            // On failure the grid is kept so the save can be retried.
            if (!b.SaveBill())
            {
                Util.Error_msgbox("保存失败！");
                return 0;
            }
            // ClientPay runs only after a successful save, because it writes the new BillPin into
            // incomlist.
            ClientPay(b);
            // The pin is read before the grid is cleared and the bill printed.
            long pin = b.BillPin;
            gridViewControl1.Rows.Clear();
            textSm.Text = "";
            SumAll(-1, 0);
            if (checkPrint.Checked)
            {
                // The receipt reads the bill's Title row, so the bill is loaded again by its pin.
                new BillBase(pin.ToString()).print();
            }
            return pin;
        }

        /// <summary>
        /// A member client pays from its balance, and a return puts the money back; voiding the
        /// bill (BillBase.SetToDisable) undoes both. The default client keeps no balance.
        /// </summary>
        private void ClientPay(BillBase b)
        {
            // Nothing is paid, so the balance and incomlist stay unchanged.
            if (b.Active_s == 0)
            {
                return;
            }
            classClient c = new classClient(b.To_ID);
            // The default client is recognised by its name, not by its id.
            if (c.CName == "默认客户")
            {
                return;
            }
            if (b.BType == BillType.Sale)
            {
                c.arrear = c.arrear - b.Active_s;
                // Stores the payment as a negative amount with the new balance; jzid is the
                // highest clashTable ID with classType 1 for this bill pin, or 0 when there is
                // none.
                DBHelper.ExecuteNonQuery("insert into incomlist(inMoney,endmoney,inTime,clientid,payfor,largessID,jzid) select @money,@endmoney,@time,@cid,@pay,0,IFNULL(max(ID),0) from clashTable where classType=1 and make=@pay", -b.Active_s, c.arrear, b.BusinessTime, c.ID, b.BillPin.ToString());
            }
            else
            {
                c.arrear = c.arrear + b.Active_s;
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            long pin = SaveBill();
            // SaveBill has already shown its own message when it returns 0.
            if (pin > 0)
            {
                Util.Question_msgbox("单据" + pin.ToString() + "已保存。");
            }
            searchText1.textBox1.Focus();
        }
    }
}
