/*
 * Drives the purchasing, warehouse and bill pages against a fresh database and checks the rows
 * their saves write. Money and counts are kept in hundredths, so 12.50 is 1250 and a count of 10
 * is 1000. Buy makes the shared starting state: one supplier, three products and a saved purchase
 * bill. The bill tests build on that purchase, and the later asserts depend on the earlier bills
 * in the same test. The page tests open the main form or the warehouse page on an STA thread and
 * call their private handlers.
 */
using System;
using System.Windows.Forms;
using LocalShopHelper;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using Xunit;
using static LocalShopHelper.Tests.Ui;

namespace LocalShopHelper.Tests
{
    public class StockPageTests
    {
        /// <summary>
        /// Adds a product through saveP, with its prices in hundredths and a sale price of twice
        /// the purchase price. It then reads the product back by the highest ID, which is the newly
        /// added row in a fresh database.
        /// </summary>
        static ProductInfo Product(string name, string txm, int inprice, bool needcode)
        {
            ProductInfo pf = new ProductInfo { pru_name = name, pru_txm = txm, pru_pin = txm, pru_DW = "个", pru_saleprice = inprice * 2, pru_type = 0, pru_bz = "", pru_PFjia = inprice, pru_inprice = inprice, pin_size = "", add_time = DateTime.Now, pru_pym = "", needcode = needcode };
            pf.saveP();
            return new ProductInfo(Int("select max(ID) from product"));
        }

        static void Pick(ComboBox cb, string text)
        {
            // FindStringExact gives -1 when no item matches, so the assert fails and reports the
            // missing text.
            cb.SelectedIndex = cb.FindStringExact(text);
            Assert.True(cb.SelectedIndex >= 0, text);
        }

        static BillRow Row(GoodsInandReback g, ProductInfo pf, string count, string price)
        {
            // Counts and prices are set as strings, as a user would type them. A null price leaves
            // whatever price the row took from the product.
            BillRow r = g.AddProduct(pf);
            r._Count.Value = count;
            if (price != null) r._Price.Value = price;
            return r;
        }

        /// <summary>
        /// A fresh shop with one supplier, the page shown, and a purchase of A (10 at 12.50), B (2
        /// at 30.00) and C with two serial codes (at 100.00), paying 300.00 of 385.00.
        /// </summary>
        static GoodsInandReback Buy(Form f, out ProductInfo a, out ProductInfo c, out int ware, out int gy, out long pin)
        {
            // Every call starts from a new database file, so the IDs and sums below count only
            // what this method adds.
            TestDb.Fresh();
            ClassUser.LoginedUser = new ClassUser("admin");
            DBHelper.ExecuteNonQuery("insert into gying(compeny,man,tel,adress,Gmoney) values(@c,'','','',0)", "甲供应商");
            gy = Int("select max(ID) from gying");
            // The lowest enabled warehouse is the one the new page picks by default.
            ware = Int("select min(ID) from Changku where status=1");
            a = Product("产品A", "6901", 1000, false);
            ProductInfo b = Product("产品B", "6902", 2000, false);
            c = Product("手机C", "6903", 9000, true);
            StockPage page = new StockPage { Dock = DockStyle.Fill };
            f.Controls.Add(page);
            f.Show();
            GoodsInandReback g = page.goodsInandReback1;
            Pick(g.comboBox1, "甲供应商");
            Row(g, a, "10", "12.50");
            Row(g, b, "2", "30");
            // The serial-coded product starts at a count of 0, and its two codes below raise the
            // count to 2 (200).
            BillRow rc = Row(g, c, "0", "100");
            codeSet cs = g.CodeSetFor(rc);
            cs.Show();
            cs.gridViewControl1.Rows.Add("SN001");
            cs.gridViewControl1.Rows.Add("SN002");
            cs.icoButton1.PerformClick();
            Assert.Equal(200, rc.ProductCount);
            // 10×12.50 + 2×30 + 2×100 = 125 + 60 + 200 = 385.00; paying 300 leaves 85.00 owed.
            Assert.Equal("385.00", g.label5.Text);
            g.textBox1.Text = "300";
            Assert.Equal("85.00", g.label8.Text);
            pin = g.Save();
            Assert.NotEqual(0L, pin);
            return g;
        }

        [Fact]
        public void PurchaseAndReturn_BookStockPriceSupplierAndCash()
        {
            using (Form f = new Form())
            {
                ProductInfo a, c;
                int ware, gy;
                long pin;
                GoodsInandReback g = Buy(f, out a, out c, out ware, out gy, out pin);
                // The count 10 is stored as 1000, and the stock value is count times price in
                // hundredths (1000×1250).
                Assert.Equal(1000, Int("select p_count from product_KC where product_id=@p and fd_id=@w", a.id, ware));
                Assert.Equal(1000L * 1250, Long("select alljz from product_KC where product_id=@p and fd_id=@w", a.id, ware));
                // Saving the purchase replaced the product's purchase price of 10.00 with the
                // bill's 12.50.
                Assert.Equal(1250, Int("select pru_inprice from product where ID=@p", a.id));
                Assert.Equal(8500, Int("select Gmoney from gying where ID=@g", gy));
                // The 300.00 paid goes out as -30000, both in the bill's cash row and in the
                // running total read from M.
                Assert.Equal(-30000, Int("select money from clashTable where make=@m", pin.ToString()));
                Assert.Equal(-30000, Int("select m from M"));
                // The serial codes are stored in stock at the warehouse, from the supplier.
                Assert.Equal(2, Int("select count(*) from productCode where proid=@p and ckid=@w and gyid=@g and status=0", c.id, ware, gy));
                Assert.Equal(2, Int("select count(*) from BillProductCode where BillPin=@b", pin));
                Assert.Equal(200, Int("select p_count from product_KC where product_id=@p and fd_id=@w", c.id, ware));

                // Return 2 of A for 25.00: 10.00 in cash now, 15.00 off what is owed.
                g.radioButton2.Checked = true;
                Assert.Equal(BillType.StockReBack, g.ThisBillType);
                // Returning 2 of A at 12.50 is worth 25.00; with 10.00 paid back, the other 15.00
                // comes off the supplier's 85.00 owed.
                Row(g, a, "2", "12.50");
                g.textBox1.Text = "10";
                long back = g.Save();
                Assert.NotEqual(0L, back);
                Assert.Equal(800, Int("select p_count from product_KC where product_id=@p and fd_id=@w", a.id, ware));
                Assert.Equal(800L * 1250, Long("select alljz from product_KC where product_id=@p and fd_id=@w", a.id, ware));
                // 8500 - 1500 = 7000 still owed, while cash rises by 1000 to -30000 + 1000 =
                // -29000.
                Assert.Equal(7000, Int("select Gmoney from gying where ID=@g", gy));
                Assert.Equal(1000, Int("select money from clashTable where make=@m", back.ToString()));
                Assert.Equal(-29000, Int("select m from M"));

                // A first purchase of D, 500 at 500.00: its first stock row keeps the whole value.
                g.radioButton1.Checked = true;
                // The purchase price is given in hundredths: 50000 is 500.00.
                ProductInfo d = Product("手机D", "6904", 50000, false);
                Row(g, d, "500", "500");
                Assert.NotEqual(0L, g.Save());
                // 50000 × 50000 = 2,500,000,000 is above the Int32 maximum of 2,147,483,647, so
                // the value is read and compared as a long.
                Assert.Equal(50000L * 50000, Long("select alljz from product_KC where product_id=@p and fd_id=@w", d.id, ware));
            }
        }

        [Fact]
        public void BillPagesShownAgainOfferWhatWasAddedAndKeepTheirChoice()
        {
            TestDb.Fresh();
            // The main form is built and shown inside Sta, because WinForms controls need an STA
            // thread.
            ClassUser.LoginedUser = new ClassUser(1, "admin", "", true, true);
            Product("产品A", "6901", 1000, false);
            Sta(() =>
            {
                using (newMain main = new newMain())
                {
                    main.Show();
                    Invoke(main, "buy_Click");
                    GoodsInandReback g = Get<StockPage>(main, "_stockPage").goodsInandReback1;
                    // No supplier exists yet, so the purchase page opens with an empty supplier
                    // list.
                    Assert.Equal(0, g.comboBox1.Items.Count);
                    Invoke(main, "sale_Click");
                    SalePage sp = Get<SalePage>(main, "newSalePage");
                    saleOut so = sp.saleOut1;

                    // added elsewhere while the pages are kept
                    DBHelper.ExecuteNonQuery("insert into gying(compeny,man,tel,adress,Gmoney) values(@c,'','','',0)", "甲供应商");
                    DBHelper.ExecuteNonQuery("insert into Changku(changkuname,status,changkutype) values(@n,1,1)", "二号仓");
                    Invoke(main, "buy_Click");
                    // Opening the kept page again reloads the supplier list and selects the
                    // supplier added in the meantime.
                    Assert.Equal("甲供应商", g.comboBox1.Text);
                    Invoke(main, "sale_Click");
                    Pick(so.comboWare, "二号仓");

                    // Switching tabs away and back must not reset the chosen warehouse.
                    sp.tabControl1.SelectedIndex = 1;
                    sp.tabControl1.SelectedIndex = 0;
                    Assert.Equal("二号仓", so.comboWare.Text);
                    Invoke(main, "buy_Click");
                    DBHelper.ExecuteNonQuery("insert into Changku(changkuname,status,changkutype) values(@n,1,1)", "三号仓");
                    Invoke(main, "sale_Click");
                    // The database's starting warehouse plus the two added here give 3 items, and
                    // the earlier choice survives the reload.
                    Assert.Equal(3, so.comboWare.Items.Count);
                    Assert.Equal("二号仓", so.comboWare.Text);
                }
            });
        }

        [Fact]
        public void TransferAndCalibration_MoveAndCorrectStock()
        {
            using (Form f = new Form())
            {
                ProductInfo a, c;
                int ware, gy;
                long pin;
                Buy(f, out a, out c, out ware, out gy, out pin);
                DBHelper.ExecuteNonQuery("insert into Changku(changkuname,status,changkutype) values(@n,1,1)", "二号仓");
                int ware2 = Int("select max(ID) from Changku");
                string ware1Name = One("select changkuname from Changku where ID=@i", ware).ToString();

                // A Jump bill needs a source warehouse (comboBox1) and a target warehouse
                // (comboBox2). No price is given, so value moves at the stock cost of 12.50.
                GoodsInandReback j = new GoodsInandReback { ThisBillType = BillType.Jump };
                f.Controls.Add(j);
                Pick(j.comboBox1, ware1Name);
                Pick(j.comboBox2, "二号仓");
                Row(j, a, "3", null);
                Assert.NotEqual(0L, j.Save());
                // 1000 - 300 = 700 stay in the first warehouse and 300 arrive in the second, each
                // valued at 1250.
                Assert.Equal(700, Int("select p_count from product_KC where product_id=@p and fd_id=@w", a.id, ware));
                Assert.Equal(700L * 1250, Long("select alljz from product_KC where product_id=@p and fd_id=@w", a.id, ware));
                Assert.Equal(300, Int("select p_count from product_KC where product_id=@p and fd_id=@w", a.id, ware2));
                Assert.Equal(300L * 1250, Long("select alljz from product_KC where product_id=@p and fd_id=@w", a.id, ware2));

                // A Tune bill sets only a warehouse, and its count of -1 lowers the stock there
                // from 300 to 200.
                GoodsInandReback t = new GoodsInandReback { ThisBillType = BillType.Tune };
                f.Controls.Add(t);
                Pick(t.comboBox2, "二号仓");
                Row(t, a, "-1", null);
                Assert.NotEqual(0L, t.Save());
                Assert.Equal(200, Int("select p_count from product_KC where product_id=@p and fd_id=@w", a.id, ware2));
                Assert.Equal(200L * 1250, Long("select alljz from product_KC where product_id=@p and fd_id=@w", a.id, ware2));
                // Neither bill touches the cash book.
                Assert.Equal(-30000, Int("select m from M"));
            }
        }

        /// <summary>
        /// The warehouse page on a shown form, the first warehouse chosen.
        /// </summary>
        static Stroage Wares(Form f)
        {
            // The page shows the warehouses in a list; the tests read its designer controls by
            // their field names.
            Stroage s = new Stroage { Dock = DockStyle.Fill };
            f.Controls.Add(s);
            f.Show();
            return s;
        }

        [Fact]
        public void TheOnlyEnabledWarehouseIsRenamed()
        {
            TestDb.Fresh();
            // A fresh database has exactly one warehouse row, which this query reads.
            int ware = Int("select ID from Changku");
            Sta(() =>
            {
                using (Form f = new Form())
                {
                    Stroage s = Wares(f);
                    Set(s, "textbox1", "总店");
                    // A count of 0 means the save showed no message box or other dialog.
                    Assert.Equal(0, Dialogs(() => Invoke(s, "button1_Click")));
                }
            });
            Assert.Equal("总店", One("select changkuname from Changku where ID=@i", ware).ToString());
            // The warehouse stays enabled (status 1) after the rename.
            Assert.Equal(1, Int("select status from Changku where ID=@i", ware));
        }

        [Fact]
        public void AWarehouseSetAsShopFrontShowsAsOne()
        {
            TestDb.Fresh();
            Assert.True(new changku("二号仓", true, false).ckAdd());
            int ware = Int("select max(ID) from Changku");
            // The warehouse just added is made the shop front.
            Assert.True(new changku("").SetDianmian(ware));
            Sta(() =>
            {
                using (Form f = new Form())
                {
                    Stroage s = Wares(f);
                    // Index 1 is the second warehouse, after the one the database starts with.
                    Get<ListBox>(s, "listBox1").SelectedIndex = 1;
                    Assert.Equal("二号仓", Get<Control>(s, "textbox1").Text);
                    Assert.True(Get<CheckBox>(s, "checkBox2").Checked);   // 设为店面
                }
            });
        }
    }
}
