/*
 * User control for entering four kinds of stock bill: purchases, purchase returns, warehouse
 * transfers and stock calibrations. The bill type drives SetMode, which relabels and hides
 * controls, reloads the two selection lists and clears the grid; the radio buttons switch only
 * between purchase and return. Products enter the grid as BillRow objects through barcode search,
 * the product picker or a new-product dialog. Serial-coded products take their codes either from
 * an entry dialog or from the codes on hand in a warehouse. Quantities are kept in hundredths of a
 * unit and money in fen, and adding or removing rows recomputes the total and balance. Save
 * validates the bill, hands the rows to BillBase, then resets the control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LocalShopHelper.Config;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;

namespace LocalShopHelper
{
    /// <summary>
    /// 进货单、采购退货单、仓库调货单、库存校准单的开单控件
    /// </summary>
    public partial class GoodsInandReback : UserControl
    {
        /// <summary>
        /// Starts as a purchase bill; the constructor's SetMode call lays the control out for it.
        /// </summary>
        private BillType _billType = BillType.Stock;
        /// <summary>
        /// True while SetMode sets the radio buttons itself, so radioButton1_CheckedChanged ignores
        /// those changes instead of assigning ThisBillType and running SetMode again.
        /// </summary>
        private bool settingMode;

        public GoodsInandReback()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because SetMode works on the designer-created
            // controls.
            SetMode();
        }

        /// <summary>
        /// 单据类型，设置后切换开单模式并清空单据
        /// </summary>
        public BillType ThisBillType
        {
            get { return _billType; }
            set
            {
                // The setter does not compare with the old value, so assigning the same type again
                // still runs SetMode and empties the bill.
                _billType = value;
                SetMode();
            }
        }

        /// <summary>
        /// Purchases and purchase returns are the only types with a supplier, prices and payment.
        /// </summary>
        private bool IsStock
        {
            get { return _billType == BillType.Stock || _billType == BillType.StockReBack; }
        }

        /// <summary>
        /// Stock bills: supplier and warehouse, with prices and payment. Transfers: two
        /// warehouses. Calibration: one warehouse. Transfers and calibrations carry no prices.
        /// </summary>
        private void SetMode()
        {
            bool stock = IsStock;
            radioButton1.Visible = radioButton2.Visible = button3.Visible = stock;
            settingMode = true;
            // For transfers and calibrations the hidden radioButton1 stays checked, so the radios
            // show nothing about those types.
            radioButton1.Checked = _billType != BillType.StockReBack;
            radioButton2.Checked = _billType == BillType.StockReBack;
            settingMode = false;
            label4.Visible = label5.Visible = label6.Visible = textBox1.Visible = label7.Visible = label8.Visible = stock;
            Column4.Visible = Column6.Visible = stock;
            // Calibrations have no source list, so FromID reads 0 for them and Save does not
            // require it.
            label1.Visible = comboBox1.Visible = _billType != BillType.Tune;
            Column5.HeaderText = _billType == BillType.Tune ? "校准数量(增减)" : "数量";
            switch (_billType)
            {
                case BillType.Stock:
                    label1.Text = "供应商：";
                    label2.Text = "入库仓库：";
                    label6.Text = "本次付款：";
                    label7.Text = "欠款：";
                    break;
                case BillType.StockReBack:
                    label1.Text = "供应商：";
                    label2.Text = "出库仓库：";
                    label6.Text = "本次收款：";
                    label7.Text = "冲减欠款：";
                    break;
                case BillType.Jump:
                    label1.Text = "调出仓库：";
                    label2.Text = "调入仓库：";
                    break;
                default:
                    label2.Text = "校准仓库：";
                    break;
            }
            // Whatever the previous type, the bill is emptied and the total reset to 0.00.
            LoadLists();
            gridViewControl1.Rows.Clear();
            SetTotal();
        }

        /// <summary>
        /// Fills the supplier (or source warehouse) and warehouse lists, keeping the current
        /// choices when they still exist.
        /// </summary>
        private void LoadLists()
        {
            // The current IDs are read before the Clear calls, because once the items are gone
            // FromID and ToID both return 0 and the selections could not be restored.
            int from = FromID, to = ToID;
            comboBox1.Items.Clear();
            comboBox2.Items.Clear();
            DataTable wares = DBHelper.DBselect("select [ID],[changkuname],[changkutype] from [Changku] where [status]=1 order by [ID]");
            foreach (DataRow dr in wares.Rows)
            {
                changku c = new changku(dr["changkuname"].ToString(), Convert.ToInt32(dr["ID"]), true, Convert.ToBoolean(dr["changkutype"]));
                comboBox2.Items.Add(c);
                if (c.Kid == to) comboBox2.SelectedItem = c;
                // For a transfer, comboBox1 gets the same warehouses in the same order, each as
                // its own changku object, so equal indexes in the two lists mean the same
                // warehouse.
                if (_billType == BillType.Jump)
                {
                    changku c1 = new changku(c._ckname, c.Kid, true, c._dianmian);
                    comboBox1.Items.Add(c1);
                    if (c1.Kid == from) comboBox1.SelectedItem = c1;
                }
            }
            // Suppliers fill comboBox1 only for purchase bills; for a calibration comboBox1 stays
            // empty.
            if (IsStock)
            {
                foreach (DataRow dr in DBHelper.DBselect("select [ID],[compeny],[man],[tel],[adress],[Gmoney] from [gying]").Rows)
                {
                    ClassProver p = new ClassProver(dr);
                    comboBox1.Items.Add(p);
                    if (p._id == from) comboBox1.SelectedItem = p;
                }
            }
            // When the remembered item no longer exists, the first entry is chosen; an empty list
            // keeps index -1 and its ID reads 0.
            if (comboBox1.SelectedIndex < 0 && comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
            if (comboBox2.SelectedIndex < 0 && comboBox2.Items.Count > 0) comboBox2.SelectedIndex = 0;
            // Example: with warehouses A and B, both lists can default to index 0, and the
            // destination then moves to B. With only one warehouse both lists stay equal, and Save
            // rejects the transfer.
            if (_billType == BillType.Jump && comboBox2.Items.Count > 1 && comboBox2.SelectedIndex == comboBox1.SelectedIndex)
            {
                // A transfer goes to another warehouse.
                comboBox2.SelectedIndex = comboBox1.SelectedIndex == 0 ? 1 : 0;
            }
        }

        /// <summary>
        /// 供应商或调出仓库的ID，未选择为0
        /// </summary>
        private int FromID
        {
            get
            {
                // comboBox1 holds suppliers in purchase modes and warehouses for transfers, so the
                // ID is taken from whichever type is selected.
                if (comboBox1.SelectedItem is ClassProver) return ((ClassProver)comboBox1.SelectedItem)._id;
                if (comboBox1.SelectedItem is changku) return ((changku)comboBox1.SelectedItem).Kid;
                return 0;
            }
        }

        /// <summary>
        /// 收货仓库的ID，未选择为0
        /// </summary>
        private int ToID
        {
            get { return comboBox2.SelectedItem is changku ? ((changku)comboBox2.SelectedItem).Kid : 0; }
        }

        /// <summary>
        /// 单据合计，单位为分
        /// </summary>
        private int GetAllMoney()
        {
            long all = 0;
            foreach (BillRow r in gridViewControl1.Rows)
            {
                all += (long)r.ProductCount * r.PriceInt;
            }
            // Count times PriceInt is summed in a long, and dividing by 100 removes the hundredths
            // of the count. Example: 3 units (count 300) at 1250 give 375000, which becomes 3750
            // fen and is shown as 37.50. A half fen rounds to the even neighbour.
            return (int)Math.Round(all / 100.0);
        }

        /// <summary>
        /// Handed to each BillRow as its Allset callback; the index and row sum it receives are
        /// ignored, and the whole bill is totalled again.
        /// </summary>
        private void row_SetSum(int index, double thisrowsum)
        {
            SetTotal();
        }

        /// <summary>
        /// Shows the total; what is paid now starts at the total.
        /// </summary>
        private void SetTotal()
        {
            // Writing the total into textBox1 replaces any payment typed earlier, so every
            // recalculation resets the balance to 0.00.
            string all = (GetAllMoney() * 0.01).ToString("0.00");
            label5.Text = all;
            textBox1.Text = all;
            // Called directly so label8 is recomputed even when the new text equals the old one
            // and no TextChanged event is raised.
            textBox1_TextChanged(textBox1, EventArgs.Empty);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Balance is the total in fen minus the typed amount as converted by Util.anyToint100,
            // multiplied by 0.01 for display; e.g. a total of 3750 and a converted 3000 show 7.50.
            label8.Text = ((GetAllMoney() - Util.anyToint100(textBox1.Text)) * 0.01).ToString("0.00");
        }

        /// <summary>
        /// 把产品加入单据，已在单据中的产品数量加1（串码产品除外），返回该产品的行
        /// </summary>
        public BillRow AddProduct(ProductInfo pf)
        {
            foreach (BillRow r in gridViewControl1.Rows)
            {
                // Rows are matched by product ID, so this method never creates a second row for
                // the same product.
                if (r.Pid == pf.id)
                {
                    // A product without serial codes gains one unit (100 hundredths). A serial
                    // product keeps its count, which changes only through its codes.
                    if (!pf.needcode) r.ProductCount += 100;
                    // The existing row is returned so AddAndSetCodes can open the code dialog for
                    // it.
                    gridViewControl1.CurrentCell = r._Count;
                    return r;
                }
            }
            BillRow row = new BillRow(pf, _billType, new Allset(row_SetSum));
            gridViewControl1.Rows.Add(row);
            gridViewControl1.CurrentCell = row._Count;
            SetTotal();
            return row;
        }

        /// <summary>
        /// Adds the product and, for one with serial codes, asks for its codes at once.
        /// </summary>
        private void AddAndSetCodes(ProductInfo pf)
        {
            BillRow row = AddProduct(pf);
            if (pf.needcode) EditCodes(row);
        }

        /// <summary>
        /// 产品串码：进货录入新串码，退货与调货从仓库现有串码中选择
        /// </summary>
        private void EditCodes(BillRow row)
        {
            // Any call for a product without serial codes stops here with a message.
            if (!row.ProductInfo.needcode)
            {
                Util.Question_msgbox("该产品不需要管理串码。");
                return;
            }
            switch (_billType)
            {
                case BillType.Stock:
                    CodeSetFor(row).ShowDialog();
                    break;
                case BillType.StockReBack:
                    // For a return, comboBox2 is the outgoing warehouse, so codes come from ToID;
                    // for a transfer they come from the source warehouse in comboBox1.
                    CodeChooserFor(row, ToID).ShowDialog();
                    break;
                case BillType.Jump:
                    CodeChooserFor(row, FromID).ShowDialog();
                    break;
                default:
                    Util.Question_msgbox("库存校准不能调整串码产品的数量。");
                    break;
            }
        }

        /// <summary>
        /// 进货时录入一行的串码；保存后串码进入该行，数量等于串码个数
        /// </summary>
        public codeSet CodeSetFor(BillRow row)
        {
            codeSet cs = new codeSet();
            cs.Text = "产品串码维护 - " + row.ProductInfo.pru_name;
            cs.StartPosition = FormStartPosition.CenterScreen;
            foreach (string s in row.PCodes)
            {
                cs.gridViewControl1.Rows.Add(s);
            }
            // The codes are read back only when codeSet raises IcoClick; if the dialog closes any
            // other way, the row is left as it was.
            cs.IcoClick += delegate
            {
                row.PCodes.Clear();
                foreach (DataGridViewRow r in cs.gridViewControl1.Rows)
                {
                    // The grid's new-row placeholder and empty or blank cells are skipped.
                    if (r.IsNewRow || r.Cells[0].Value == null) continue;
                    string s = r.Cells[0].Value.ToString().Trim();
                    if (s.Length > 0) row.PCodes.Add(s);
                }
                // The count follows the codes: 3 codes give 300, i.e. 3 units. No codes give 0,
                // which Save rejects.
                row.ProductCount = row.PCodes.Count * 100;
            };
            return cs;
        }

        /// <summary>
        /// 从指定仓库的在库串码中选择一行的串码
        /// </summary>
        public Form CodeChooserFor(BillRow row, int wareID)
        {
            Form f = new Form();
            f.Text = "选择串码 - " + row.ProductInfo.pru_name;
            f.Size = new Size(300, 400);
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowIcon = false;
            f.MinimizeBox = false;
            f.BackColor = Color.WhiteSmoke;
            CheckedListBox lb = new CheckedListBox();
            lb.CheckOnClick = true;
            lb.Dock = DockStyle.Fill;
            // Only this product's codes in the given warehouse with status 0 are listed, and codes
            // already on the row start checked.
            foreach (DataRow dr in DBHelper.DBselect("select [Pcode] from [productCode] where [proid]=@p and [ckid]=@c and [status]=0", row.Pid, wareID).Rows)
            {
                string s = dr[0].ToString();
                lb.Items.Add(s, row.PCodes.Contains(s));
            }
            Button ok = new Button();
            ok.Text = "确定";
            ok.Dock = DockStyle.Bottom;
            ok.Click += delegate
            {
                // OK replaces the row's codes with the checked ones, so a code on the row that is
                // not listed for this warehouse is dropped. Closing the window without OK changes
                // nothing.
                row.PCodes.Clear();
                foreach (object o in lb.CheckedItems)
                {
                    row.PCodes.Add(o.ToString());
                }
                row.ProductCount = row.PCodes.Count * 100;
                f.Close();
            };
            f.Controls.Add(lb);
            f.Controls.Add(ok);
            return f;
        }

        /// <summary>
        /// 打开产品资料窗口添加新产品，保存后加入单据
        /// </summary>
        /// <param name="txm">条码</param>
        public void AddNewProduct(string txm)
        {
            productInformation pi = new productInformation();
            Form f = new Form();
            f.Text = "添加新产品资料";
            // The window is made larger when custom product fields exist.
            if (UserColnms.Colnms.Count > 0)
            {
                f.ClientSize = new Size(745, 410);
            }
            else
            {
                f.ClientSize = new Size(560, 390);
            }
            f.ShowIcon = false;
            f.Controls.Add(pi);
            f.BackColor = Color.WhiteSmoke;
            f.StartPosition = FormStartPosition.CenterScreen;
            pi.Txm = txm;
            bool added = false;
            pi.AllAddOK += delegate { added = true; };
            f.ShowDialog();
            // ShowDialog blocks until the window closes, so the flag set by AllAddOK is read
            // afterwards and the new product is reloaded by its ID.
            if (added)
            {
                AddAndSetCodes(new ProductInfo(pi.cp.id));
            }
        }

        private void searchText1_TextPressEnter(object sender, EventArgs e)
        {
            string key = searchText1.Text.Trim();
            if (key.Length == 0) return;
            // The key must equal a barcode or pru_pin of an active product; with several matches,
            // the first returned row is used.
            DataTable dt = DBHelper.DBselect("select * from [product] where [pru_statu]=1 and ([pru_txm]=@k or [pru_pin]=@k)", key);
            if (dt.Rows.Count > 0)
            {
                // The search box is cleared only when a product is added or creation is accepted;
                // otherwise the key stays for correction.
                searchText1.textBox1.Text = "";
                AddAndSetCodes(new ProductInfo(dt.Rows[0]));
            }
            else if (_billType == BillType.Stock)
            {
                // Only purchase bills offer to create an unknown product; the other types just
                // report it.
                if (Util.YesNo_msgbox("没有找到条码或编码为" + key + "的产品，是否添加新产品？"))
                {
                    searchText1.textBox1.Text = "";
                    AddNewProduct(key);
                }
            }
            else
            {
                Util.Question_msgbox("没有找到条码或编码为" + key + "的产品！");
            }
            searchText1.textBox1.Focus();
        }

        /// <summary>
        /// 从产品列表中选择产品
        /// </summary>
        private void searchText1_IcoOnClick(object sender, EventArgs e)
        {
            Form form = new Form();
            form.Icon = this.FindForm() == null ? null : this.FindForm().Icon;
            form.Text = "产品选择";
            form.Size = new Size(920, 500);
            form.StartPosition = FormStartPosition.CenterScreen;
            // checkisinbill lets the picker ask which products are already on the bill, and checks
            // and unchecks come back through home_Check.
            productHome home = new productHome(new CheckID(checkisinbill));
            // Purchases and calibrations may take products that have no stock yet.
            home.IsOnlyHave = !(_billType == BillType.Stock || _billType == BillType.Tune);
            home.Check += new SetCheck(home_Check);
            home.Dock = DockStyle.Fill;
            form.Controls.Add(home);
            form.ShowDialog();
        }

        /// <summary>
        /// 产品是否已在单据中
        /// </summary>
        public bool checkisinbill(ProductInfo pf)
        {
            foreach (BillRow r in gridViewControl1.Rows)
            {
                if (r.Pid == pf.id) return true;
            }
            return false;
        }

        private void home_Check(ProductInfo Pf, bool v)
        {
            if (v)
            {
                // Checking adds a product once; an existing row is left untouched, so its count
                // does not grow.
                if (!checkisinbill(Pf)) AddAndSetCodes(Pf);
            }
            else
            {
                // Unchecking removes the product's row, if there is one, and recomputes the total.
                BillRow found = null;
                foreach (BillRow r in gridViewControl1.Rows)
                {
                    if (r.Pid == Pf.id) found = r;
                }
                if (found != null)
                {
                    gridViewControl1.Rows.Remove(found);
                    SetTotal();
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            AddNewProduct(searchText1.Text.Trim());
        }

        private void gridViewControl1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            BillRow row = (BillRow)gridViewControl1.Rows[e.RowIndex];
            if (row.ProductInfo.needcode) EditCodes(row);
        }

        private void 串码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridViewControl1.CurrentRow != null) EditCodes((BillRow)gridViewControl1.CurrentRow);
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridViewControl1.CurrentRow != null)
            {
                gridViewControl1.Rows.Remove(gridViewControl1.CurrentRow);
                SetTotal();
            }
        }

        private void gridViewControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the row only outside cell edit mode, so while editing, the key still
            // acts inside the cell.
            if (e.KeyCode == Keys.Delete && !gridViewControl1.IsCurrentCellInEditMode)
            {
                删除ToolStripMenuItem_Click(sender, e);
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so one switch raises it twice; comparing with
            // _billType makes the second call do nothing. Changes made inside SetMode and calls
            // outside purchase modes are ignored.
            if (settingMode || !IsStock) return;
            BillType t = radioButton2.Checked ? BillType.StockReBack : BillType.Stock;
            if (t != _billType)
            {
                ThisBillType = t;
            }
        }

        private void GoodsInandReback_VisibleChanged(object sender, EventArgs e)
        {
            // Suppliers and warehouses may have been added meanwhile.
            if (Visible) LoadLists();
        }

        /// <summary>
        /// 保存单据，成功返回单号，否则返回0
        /// </summary>
        public long Save()
        {
            // EndEdit commits a cell still being edited, so its count is included in the checks
            // and in the bill.
            gridViewControl1.EndEdit();
            if (gridViewControl1.Rows.Count == 0)
            {
                Util.Error_msgbox("单据中没有产品！");
                return 0;
            }
            // Every type needs a target warehouse, and every type except calibration also needs a
            // supplier or source warehouse.
            if (ToID == 0 || (_billType != BillType.Tune && FromID == 0))
            {
                Util.Error_msgbox(IsStock ? "请选择供应商和仓库，没有供应商请先添加供应商！" : "请选择仓库！");
                return 0;
            }
            if (_billType == BillType.Jump && FromID == ToID)
            {
                Util.Error_msgbox("调出仓库和调入仓库不能相同！");
                return 0;
            }
            foreach (BillRow r in gridViewControl1.Rows)
            {
                // A zero count blocks saving and moves the cursor to that row's quantity; for a
                // serial product it means no codes were chosen.
                if (r.ProductCount == 0)
                {
                    Util.Error_msgbox(r.ProductInfo.pru_name + (r.ProductInfo.needcode ? "还没有选择串码！" : "的数量为0！"));
                    gridViewControl1.CurrentCell = r._Count;
                    return 0;
                }
            }
            BillBase b = new BillBase();
            b.BType = _billType;
            b.optname = ClassUser.LoginedUser.uName;
            b.BusinessTime = DateTime.Now;
            // Calibrations store 0 as the source. The discount is fixed at 100 and CanKao is left
            // empty.
            b.From_ID = _billType == BillType.Tune ? 0 : FromID;
            b.To_ID = ToID;
            b.discount = 100;
            b.CanKao = "";
            b.sm = textBox2.Text.Trim();
            if (IsStock)
            {
                // AllMoney is what is paid (or, on a return, received) now and goes to the cash
                // book; the rest of the total, Active_s, goes onto or off the supplier's balance.
                int all = GetAllMoney();
                b.AllMoney = Util.anyToint100(textBox1.Text);
                b.Active_s = all - b.AllMoney;
            }
            foreach (BillRow r in gridViewControl1.Rows)
            {
                // The grid's BillRow objects themselves become the bill's items.
                b.Items.Add(r);
            }
            if (!b.SaveBill())
            {
                // On failure the grid and inputs are left as they are.
                Util.Error_msgbox("保存失败！");
                return 0;
            }
            // Only after a successful save is the bill cleared and the lists reloaded; the number
            // returned is the one BillBase assigned.
            gridViewControl1.Rows.Clear();
            textBox2.Text = "";
            SetTotal();
            LoadLists();
            return b.BillPin;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            long pin = Save();
            // 0 means Save refused or failed and has already shown its message.
            if (pin == 0) return;
            if (Util.YesNo_msgbox("单据已保存，单号" + pin.ToString() + "，是否打印？"))
            {
                // The printout is built from the saved bill, loaded by its number, since Save has
                // already cleared the grid.
                new BillBase(pin.ToString()).print();
            }
            searchText1.textBox1.Focus();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // No question is asked when the grid is already empty; clearing keeps the selected
            // supplier and warehouses.
            if (gridViewControl1.Rows.Count > 0 && Util.YesNo_msgbox("确定清空当前单据吗？"))
            {
                gridViewControl1.Rows.Clear();
                textBox2.Text = "";
                SetTotal();
            }
        }
    }
}
