/*
 * Drives the sale page (saleOut) through its public members the way a cashier would, then checks
 * what SaveBill wrote to the database and what the sales reports compute from it. Setup builds a
 * fresh database, a warehouse stock of two products and a member client, and puts the page on a
 * shown form; each test runs inside its own Form, so the page is disposed with it. Money and
 * counts are stored in hundredths, so 1000 is 10.00 and 4550 is 45.50. Setup fills the static ware
 * and member ids that the tests and MakeBills read afterwards, so Setup must run first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LocalShopHelper;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Reports;
using Xunit;
using static LocalShopHelper.Tests.Ui;

namespace LocalShopHelper.Tests
{
    public class SalePageTests
    {
        /// <summary>
        /// Id of the warehouse Setup stocks; the stock-count asserts query product_KC under it, and
        /// the serial-code test expects the returned code back in it.
        /// </summary>
        static int ware;
        /// <summary>
        /// Id of the client row Setup inserts with arrear 10000, i.e. a balance of 100.00; the
        /// balance asserts read that column.
        /// </summary>
        static int member;

        /// <summary>
        /// Saves a product whose barcode (txm) doubles as pru_pin, the key the report asserts
        /// select on; sale and cost prices are in hundredths, and ticType/ticvalue set its
        /// commission (A's 1 and 1000 give the 10% that the commission report totals).
        /// </summary>
        static ProductInfo Product(string name, string txm, int sale, int inprice, int tictype, int ticvalue)
        {
            ProductInfo pf = new ProductInfo { pru_name = name, pru_txm = txm, pru_pin = txm, pru_DW = "个", pru_saleprice = sale, pru_type = 0, pru_bz = "", pru_PFjia = sale, pru_inprice = inprice, pin_size = "", add_time = DateTime.Now, pru_pym = "", ticType = tictype, ticvalue = ticvalue };
            pf.saveP();
            // Reloads by the largest ID, which relies on saveP having just inserted the newest
            // row; the returned object carries the database id that bill rows need.
            return new ProductInfo(Int("select max(ID) from product"));
        }

        /// <summary>
        /// A fresh shop with products A (10.00, cost 6.00, 10% commission) and B (25.50, cost
        /// 15.00) bought in (10 and 5), a member with a balance of 100.00 under a scheme of 90%,
        /// and the sale page shown.
        /// </summary>
        static saleOut Setup(Form f)
        {
            TestDb.Fresh();
            ClassUser.LoginedUser = new ClassUser("admin");
            // Picks the first warehouse with status 1, highest changkutype first and then lowest
            // ID.
            ware = Int("select ID from Changku where status=1 order by changkutype desc,ID");
            ProductInfo a = Product("产品A", "6901", 1000, 600, 1, 1000);
            ProductInfo b = Product("产品B", "6902", 2550, 1500, 0, 0);
            BillBase stock = new BillBase { BType = BillType.Stock, optname = "admin", BusinessTime = DateTime.Now, To_ID = ware, CanKao = "", sm = "" };
            // BillRow takes the price, then the count in hundredths: 1000 is 10 units of A at
            // 6.00, and 500 below is 5 units of B.
            stock.Items.Add(new BillRow(a, 600, 0, 1000, BillType.Stock, null));
            stock.Items.Add(new BillRow(b, 1500, 0, 500, BillType.Stock, null));
            // Stock must be booked before any sale, since the stock asserts expect 10 - 2 = 8
            // units of A left.
            Assert.True(stock.SaveBill());
            DBHelper.ExecuteNonQuery("insert into dzfangan(FANGAN_name,mark,fantype) values(@n,'',0)", "会员");
            // The client's type is the scheme just inserted, and its arrear 10000 is the 100.00
            // balance that member sales draw on.
            DBHelper.ExecuteNonQuery("insert into clients(clientname,clienttype,clientjf,clientcard,clienttel,arrear,usePrice) values(@n,@t,0,@c,@p,10000,0)", "张三", Int("select max(ID) from dzfangan"), "8001", "13800000000");
            member = Int("select max(id) from clients");
            saleOut so = new saleOut { Dock = DockStyle.Fill };
            f.Controls.Add(so);
            f.Show();
            // Unchecked only after f.Show(), so whatever the page's load sets on the box comes
            // first and is overridden before any SaveBill.
            so.checkPrint.Checked = false;
            return so;
        }

        /// <summary>
        /// Builds the three bills the report test totals. The page keeps the chosen client and
        /// discount between saves, so the return is booked for the member at 90% too: one A back
        /// for 9.00.
        /// </summary>
        static void MakeBills(saleOut so, out long sale1, out long sale2, out long back)
        {
            // Default client: A twice by barcode, B once.
            so.AddProduct("6901");
            so.AddProduct("6901");
            so.AddProduct("6902");
            // sale1 totals 45.50: two A at 10.00 plus B at 25.50.
            sale1 = so.SaveBill();
            // Member at 90%: one A.
            so.SetClient(new classClient(member));
            so.textDiscount.Text = "90";
            so.AddProduct("6901");
            // sale2 is 9.00: one A at 90% of 10.00.
            sale2 = so.SaveBill();
            // The member returns that A.
            so.radioBack.Checked = true;
            so.AddProduct("6901");
            back = so.SaveBill();
        }

        [Fact]
        public void SaleAndReturn_BookBillStockCashAndMemberBalance()
        {
            using (Form f = new Form())
            {
                saleOut so = Setup(f);
                so.AddProduct("6901");
                so.AddProduct("6901");
                so.AddProduct("6902");
                // labelAll shows the running total with two decimals before saving: 10.00 + 10.00
                // + 25.50.
                Assert.Equal("45.50", so.labelAll.Text);
                long sale1 = so.SaveBill();
                // A successful save empties the grid, so the next bill starts with no rows.
                Assert.Equal(0, so.gridViewControl1.Rows.Count);
                Assert.Equal(4550, Int("select Zhongjinger from DJ_title where dj_pin=@p", sale1));
                Assert.Equal(4550, Int("select Active_s from DJ_title where dj_pin=@p", sale1));
                // Two lines, not three: the two scans of 6901 add up on one row.
                Assert.Equal(2, Int("select count(*) from DJ_Con where DJ_pin=@p", sale1));
                // 10 units bought in minus the 2 sold leaves 8, stored as 800.
                Assert.Equal(800, Int("select p_count from product_KC where fd_id=@w and product_id=(select ID from product where pru_txm='6901')", ware));
                // Cash table M holds the 45.50 just taken; the clashTable row of classType 1 is
                // keyed by the bill number as text.
                Assert.Equal(4550, Int("select m from M"));
                Assert.Equal(4550, Int("select money from clashTable where classType=1 and make=@p", sale1.ToString()));

                so.SetClient(new classClient(member));
                so.textDiscount.Text = "90";
                so.AddProduct("6901");
                long sale2 = so.SaveBill();
                Assert.Equal(900, Int("select Zhongjinger from DJ_title where dj_pin=@p", sale2));
                Assert.Equal(90, Int("select Zhekou from DJ_title where dj_pin=@p", sale2));
                Assert.Equal(member, Int("select To_ID from DJ_title where dj_pin=@p", sale2));
                // The member pays from its balance: 100.00 - 9.00 = 91.00, and incomlist records
                // the movement as -9.00 under the bill number.
                Assert.Equal(9100, Int("select arrear from clients where id=@i", member));
                Assert.Equal(-900, Int("select inMoney from incomlist where payfor=@p", sale2.ToString()));
                // M grows by the 9.00 as well, from 45.50 to 54.50.
                Assert.Equal(5450, Int("select m from M"));

                so.radioBack.Checked = true;
                so.AddProduct("6901");
                long back = so.SaveBill();
                // With radioBack checked the saved bill has djtype 2, and its line carries A's
                // cost price 6.00.
                Assert.Equal(2, Int("select djtype from DJ_title where dj_pin=@p", back));
                Assert.Equal(600, Int("select P_CBjia from DJ_Con where DJ_pin=@p", back));
                // Stock of A goes from 7 back to 8, the member's balance back to 100.00 and M back
                // to 45.50, undoing sale2.
                Assert.Equal(800, Int("select p_count from product_KC where fd_id=@w and product_id=(select ID from product where pru_txm='6901')", ware));
                Assert.Equal(10000, Int("select arrear from clients where id=@i", member));
                Assert.Equal(4550, Int("select m from M"));
            }
        }

        [Fact]
        public void SerialCode_SoldAndReturned_BackInTheSaleWarehouse()
        {
            using (Form f = new Form())
            {
                saleOut so = Setup(f);
                ProductInfo phone = Product("手机", "6909", 100000, 80000, 0, 0);
                // needcode = 1 makes the phone a product scanned by its serial code, which is why
                // SN001 is added below instead of the barcode 6909.
                DBHelper.ExecuteNonQuery("update product set needcode=1 where ID=@i", phone.id);
                BillRow r = new BillRow(new ProductInfo(phone.id), 80000, 0, 100, BillType.Stock, null);
                r.PCodes.Add("SN001");
                r.ProductCount = 100;
                BillBase stock = new BillBase { BType = BillType.Stock, optname = "admin", BusinessTime = DateTime.Now, To_ID = ware, CanKao = "", sm = "" };
                stock.Items.Add(r);
                Assert.True(stock.SaveBill());

                // Sold to the member and returned by it: the code goes back to the warehouse,
                // not under the client's id.
                so.SetClient(new classClient(member));
                so.textDiscount.Text = "90";
                // AddProduct accepts the serial code and reports success; the label shows 90% of
                // 1000.00.
                Assert.True(so.AddProduct("SN001"));
                Assert.Equal("900.00", so.labelAll.Text);
                so.SaveBill();
                // status 1 after the sale, 0 after the return, and ckid equal to ware, the
                // warehouse rather than the member's id.
                Assert.Equal(1, Int("select status from productCode where Pcode='SN001'"));
                so.radioBack.Checked = true;
                Assert.True(so.AddProduct("SN001"));
                so.SaveBill();
                Assert.Equal(0, Int("select status from productCode where Pcode='SN001'"));
                Assert.Equal(ware, Int("select ckid from productCode where Pcode='SN001'"));
            }
        }

        [Fact]
        public void SalesReports_TotalThoseBills()
        {
            using (Form f = new Form())
            {
                saleOut so = Setup(f);
                long sale1, sale2, back;
                MakeBills(so, out sale1, out sale2, out back);
                // Today to tomorrow covers every bill just saved.
                DateTime from = DateTime.Today, to = DateTime.Today.AddDays(1);

                // One row per product; A's row: 2 + 1 sold for 20.00 + 9.00 = 29.00, one back for
                // 9.00, and sold cost 3 × 6.00 = 18.00.
                DataRow a = new saleFenXi().XS_Fenxi(from, to).Select("pru_pin='6901'")[0];
                Assert.Equal(3.0, Convert.ToDouble(a["SaleCount"]), 2);
                Assert.Equal(29.0, Convert.ToDouble(a["SaleSum"]), 2);
                Assert.Equal(1.0, Convert.ToDouble(a["BackCount"]), 2);
                Assert.Equal(9.0, Convert.ToDouble(a["BackSum"]), 2);
                Assert.Equal(18.0, Convert.ToDouble(a["SaleCB"]), 2);
                // 8.00 equals (29.00 - 9.00) - (18.00 - 6.00), sales and cost net of the return.
                Assert.Equal(8.0, Convert.ToDouble(a["comst"]), 2);

                // 10% of A: 2.00 on the first sale, 0.90 on the second, -0.90 on the return.
                DataTable[] tic = new saleTicReport().SaleTic(from, to);
                // The return's line is picked by its bill number in dj_pin.
                DataRow backLine = tic[0].Select("dj_pin=" + back)[0];
                Assert.Equal(-0.9, Convert.ToDouble(backLine["pru_TicSum"]), 2);
                Assert.Equal(2.0, tic[0].Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["pru_TicSum"])), 2);
                // tic[1] carries the same 2.00 in its 提成 column.
                Assert.Equal(2.0, tic[1].Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["提成"])), 2);
            }
        }

        [Fact]
        public void SalesAnalysisKeepsTheCentsWhereTheFirstRowHasNone()
        {
            using (Form f = new Form())
            {
                saleOut so = Setup(f);
                // A three times; B at 90%; B back at 85%, the smallest bill and the only return
                so.AddProduct("6901");
                so.AddProduct("6901");
                so.AddProduct("6901");
                // Bill one: 3 × 10.00 = 30.00 at a cost of 18.00.
                so.SaveBill();
                so.textDiscount.Text = "90";
                so.AddProduct("6902");
                // Bill two: B at 90% of 25.50 = 22.95 at a cost of 15.00.
                so.SaveBill();
                so.radioBack.Checked = true;
                so.textDiscount.Text = "85";
                so.AddProduct("6902");
                // Return of B at 85%: 25.50 × 0.85 = 21.675, whose third decimal the BackSum
                // assert checks.
                so.SaveBill();
                DateTime from = DateTime.Today, to = DateTime.Today.AddDays(1);

                saleFenXi fx = new saleFenXi();
                DataRow b = fx.XS_Fenxi(from, to).Select("pru_pin='6902'")[0];
                Assert.Equal(21.675, Convert.ToDouble(b["BackSum"]), 3);
                // profit of each sale: 30.00 - 18.00 and 22.95 - 15.00; the return adds none
                DataTable sum = (DataTable)Call(fx, "saleSum", from, to);
                Assert.Equal(19.95, sum.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["利润"])), 2);
            }
        }
    }
}
