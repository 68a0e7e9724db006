/*
 * Tests the product forms and stock bills. The constructor resets the database before each test,
 * clears UserColnms.Colnms and logs in the boss. NewProduct saves a product and returns its row
 * id, Buy books a purchase into the active warehouse, and Stock sums a product's counts in
 * product_KC. Counts and prices are in hundredths, so a Buy of 500 at 200 is five units at 2.00.
 * The tests invoke form handlers by name and check the resulting rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LocalShopHelper;
using LocalShopHelper.Config;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using Xunit;
using static LocalShopHelper.Tests.Ui;

namespace LocalShopHelper.Tests
{
    /// <summary>
    /// The products page (issue 9): product editor, parts, stock count, split bills, product types.
    /// </summary>
    public class ProductsTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this setup runs before every test.
        /// </summary>
        public ProductsTests()
        {
            TestDb.Fresh();
            // Clears the shared column list so that settings left by an earlier test do not carry
            // over.
            UserColnms.Colnms.Clear();
            ClassUser.LoginedUser = new ClassUser(1, "admin", "", true, true);
        }

        static int NewProduct(string name, int inprice)
        {
            ProductInfo p = new ProductInfo { pru_name = name, pru_txm = "", pru_pin = name, pru_DW = "个", pru_bz = "", pin_size = "", pru_pym = "", pru_inprice = inprice, add_time = DateTime.Now };
            p.saveP();
            // last_insert_rowid returns the id SQLite assigned to the most recent insert.
            return Int("select last_insert_rowid()");
        }

        static int Ware()
        {
            // Expects exactly one warehouse with status 1.
            return Int("select ID from Changku where status=1");
        }

        static int Stock(int pid)
        {
            // IFNULL turns the sum over no rows into 0.
            return Int("select IFNULL(sum(p_count),0) from product_KC where product_id=@p", pid);
        }

        static void Buy(int pid, int count, int price)
        {
            // Only To_ID is set: it is the warehouse that receives the goods.
            BillBase b = new BillBase { BType = BillType.Stock, optname = "admin", BusinessTime = DateTime.Now, To_ID = Ware(), CanKao = "", sm = "" };
            BillRow r = new BillRow(new ProductInfo(pid), BillType.Stock, null);
            r.ProductCount = count;
            r.PriceInt = price;
            b.Items.Add(r);
            b.SaveBill();
        }

        [Fact]
        public void NewSearchFromPageTwoStartsThePagerAtOne()
        {
            // 51 products are enough for a second page to exist.
            for (int i = 0; i < 51; i++) NewProduct("笔" + i, 100);
            Sta(() =>
            {
                using (Form f = new Form())
                {
                    productHome home = new productHome { Dock = DockStyle.Fill, IsOnlyHave = false };
                    f.Controls.Add(home);
                    f.Show();
                    DataGridView grid = Get<DataGridView>(home, "dataGridView1");
                    foreach (string handler in new[] { "searchText1_TextPressEnter", "produTypeTree1_AfterSelect", "checkBox2_CheckedChanged", "searchText1_IcoOnClick" })
                    {
                        // Each handler starts from page 2, where the first row is not 笔0.
                        home.toolPages1.ThisPage = 2;
                        Assert.NotEqual("笔0", ((ProductRow)grid.Rows[0]).ThisInfo.pru_name);
                        // The handler is called with a null sender and null arguments.
                        Call(home, handler, null, null);
                        Assert.Equal(1, home.toolPages1.ThisPage);
                        Assert.Equal("笔0", ((ProductRow)grid.Rows[0]).ThisInfo.pru_name);
                    }
                }
            });
        }

        [Fact]
        public void AddAndEditProduct()
        {
            productInformation pi = new productInformation();
            Get<TextBox>(pi, "txtName").Text = "苹果汁";
            Get<TextBox>(pi, "txtTxm").Text = "6901";
            Get<TextBox>(pi, "txtPin").Text = "A01";
            // 5.5 is stored as 550 and 3 as 300.
            Get<TextBox>(pi, "txtSaleprice").Text = "5.5";
            Get<TextBox>(pi, "txtInprice").Text = "3";
            bool added = false;
            pi.AllAddOK += delegate { added = true; };
            Invoke(pi, "button1_Click");

            Assert.True(added);
            DataRow row = DBHelper.DBselect("select * from product where id=@id", pi.cp.id).Rows[0];
            Assert.Equal("苹果汁", row["pru_name"].ToString());
            Assert.Equal("6901", row["pru_txm"].ToString());
            Assert.Equal(550, Convert.ToInt32(row["pru_saleprice"]));
            Assert.Equal(300, Convert.ToInt32(row["pru_inprice"]));
            Assert.Equal(1, Convert.ToInt32(row["pru_statu"]));

            productInformation pe = new productInformation(new ProductInfo(pi.cp.id));
            Get<TextBox>(pe, "txtName").Text = "橙汁";
            Get<TextBox>(pe, "txtSaleprice").Text = "6";
            Invoke(pe, "button1_Click");
            row = DBHelper.DBselect("select * from product").Rows[0];
            Assert.Equal("橙汁", row["pru_name"].ToString());
            Assert.Equal(600, Convert.ToInt32(row["pru_saleprice"]));
            // The barcode, left untouched in the edit, keeps its saved value.
            Assert.Equal("6901", row["pru_txm"].ToString());
        }

        [Fact]
        public void PartsSavedThroughProductForm()
        {
            int p = NewProduct("礼盒", 0), a = NewProduct("杯子", 100), b = NewProduct("盖子", 50);
            产品添加及组成 f = new 产品添加及组成(new ProductInfo(p));
            // Ticking a product in the picker adds it as a part row.
            Call(f, "ph_Check", new ProductInfo(a), true);
            Call(f, "ph_Check", new ProductInfo(b), true);
            // unticking a part in the picker removes its row
            Call(f, "ph_Check", new ProductInfo(b), false);
            ((ProRow)Get<DataGridView>(f, "gridViewControl1").Rows[0]).IntCount = 200;
            // Saving goes through the embedded productInformation1's button, which also stores the
            // part rows.
            Invoke(f.productInformation1, "button1_Click");

            DataTable parts = DBHelper.DBselect("select * from productpart where productid=@p", p);
            // Only 杯子 remains, with a count of 200 (two units), and having parts sets auto_cf to
            // 1.
            Assert.Equal(1, parts.Rows.Count);
            Assert.Equal(a, Convert.ToInt32(parts.Rows[0]["pro_zcid"]));
            Assert.Equal(200, Convert.ToInt32(parts.Rows[0]["procount"]));
            Assert.Equal(1, new ProductInfo(p).auto_cf);
        }

        [Fact]
        public void StockCountSavedAsTuneBill()
        {
            int p = NewProduct("毛巾", 200);
            Buy(p, 500, 200);
            库存盘点 k = new 库存盘点();
            // Finds the row for 毛巾 by name in the first column.
            DataGridViewRow row = Get<DataGridView>(k, "gridViewControl1").Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "毛巾");
            // A counted quantity of 3 units against the 5 in stock.
            row.Cells[5].Value = "3";
            // saveCount returns the pin of the bill it saved.
            long pin = (long)Call(k, "saveCount");

            DataRow t = DBHelper.DBselect("select * from DJ_title where dj_pin=@p", pin).Rows[0];
            // The result is a type 7 bill with a line of -200, so 500 - 200 = 300 remain.
            Assert.Equal(7, Convert.ToInt32(t["djtype"]));
            Assert.Equal(-200, Int("select P_count from DJ_Con where DJ_pin=@p", pin));
            Assert.Equal(300, Stock(p));
        }

        [Fact]
        public void SplitMakesLinkedBillPair()
        {
            int p = NewProduct("礼盒", 0), a = NewProduct("杯子", 300), b = NewProduct("盖子", 50);
            // One bundle is made of two 杯子 (200) and one 盖子 (100).
            DBHelper.ExecuteNonQuery("insert into productpart(productid,pro_zcid,procount) values(@f,@s,@c)", p, a, 200);
            DBHelper.ExecuteNonQuery("insert into productpart(productid,pro_zcid,procount) values(@f,@s,@c)", p, b, 100);
            DBHelper.ExecuteNonQuery("update product set auto_cf=1 where id=@p", p);
            // Three bundles go into stock.
            Buy(p, 300, 1000);
            拆件单 s = new 拆件单();
            Get<ComboBox>(s, "comboBox2").SelectedIndex = 0;
            // split(200) splits two bundles and returns the outgoing bill, then the incoming bill.
            BillBase[] bills = (BillBase[])Call(s, "split", 200);

            long outPin = bills[0].BillPin, inPin = bills[1].BillPin;
            // Each half names the other half in CanKao.
            Assert.Equal(inPin.ToString(), new BillBase(outPin.ToString()).CanKao);
            Assert.Equal(outPin.ToString(), new BillBase(inPin.ToString()).CanKao);
            Assert.Equal(0, new BillBase(inPin.ToString()).From_ID);
            // 300 - 200 = 100 bundles remain. The parts come in as 2 × 200 = 400 cups and 1 × 200
            // = 200 lids.
            Assert.Equal(100, Stock(p));
            Assert.Equal(400, Stock(a));
            Assert.Equal(200, Stock(b));
            // The cost price of 杯子 stays at 300.
            Assert.Equal(300, new ProductInfo(a).pru_inprice);

            // voiding the purchase half voids the split half too
            new BillBase(inPin.ToString()).SetToDisable();
            // Voiding the incoming bill also gives the outgoing bill status 1. The bundles return
            // to 300 and no cups remain.
            Assert.Equal(1, new BillBase(outPin.ToString()).status);
            Assert.Equal(300, Stock(p));
            Assert.Equal(0, Stock(a));
        }

        [Fact]
        public void TypeNameUniqueUnderOneParent()
        {
            string added = null;
            // Parent 0 places the type at the top level.
            ptypeadd t = new ptypeadd(0);
            t.PtypeAdded += delegate (string s) { added = s; };
            Get<TextBox>(t, "textbox1").Text = "饮料";
            Invoke(t, "button1_Click");
            Assert.Equal("饮料", added);
            int id = Int("select ID from P_Types where TypeName='饮料'");

            added = null;
            ptypeadd t2 = new ptypeadd(0);
            t2.PtypeAdded += delegate (string s) { added = s; };
            Get<TextBox>(t2, "textbox1").Text = "饮料";
            // The duplicate name under the same parent raises a dialog, and no PtypeAdded event
            // follows.
            Dialogs(() => Invoke(t2, "button1_Click"));
            Assert.Null(added);

            // the same name is allowed under another parent
            ptypeadd t3 = new ptypeadd(id);
            Get<TextBox>(t3, "textbox1").Text = "饮料";
            Invoke(t3, "button1_Click");
            // The same name under the first type as parent is accepted, so two rows exist.
            Assert.Equal(2, DBHelper.DBselect("select * from P_Types where TypeName='饮料'").Rows.Count);
        }

        [Fact]
        public void SerialCodesSaveWithARowLeftEmpty()
        {
            codeSet cs = new codeSet();
            cs.gridViewControl1.Rows.Add("SN001");
            // The second row is left without a code.
            cs.gridViewControl1.Rows.Add();
            bool saved = false;
            cs.IcoClick += delegate { saved = true; };
            Invoke(cs, "icoButton1_Click");
            // The empty row does not stop the save.
            Assert.True(saved);
            cs.Dispose();
        }

        [Fact]
        public void SearchesLeaveOneQuantityClickHandler()
        {
            NewProduct("笔", 100);
            Sta(() =>
            {
                using (Form f = new Form())
                {
                    productHome home = new productHome { Dock = DockStyle.Fill, IsOnlyHave = false };
                    f.Controls.Add(home);
                    f.Show();
                    home.prosearch(1);
                    // Two searches in a row, which must not add the click handler twice.
                    home.prosearch(1);
                    // the handlers a click on the quantity cell runs: each opens the stock popup
                    DataGridView grid = Get<DataGridView>(home, "dataGridView1");
                    // Reads the grid's private handler list through reflection: Component.Events,
                    // under the static key DataGridView keeps for CellContentClickEvent.
                    EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                    object key = typeof(DataGridView).GetField("CellContentClickEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    // A single delegate means the second search did not add the handler again.
                    Assert.Single(events[key].GetInvocationList());
                }
            });
        }
    }
}
