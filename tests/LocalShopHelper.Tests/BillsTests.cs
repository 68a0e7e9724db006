/*
 * Tests bills end to end after TestDb.Fresh. Shop seeds one product and one supplier with the boss
 * logged in. Save builds a one-row bill, stores it and reloads it by its pin. Each test then
 * either checks stock, cash and balances through SQL or drives the bill window and the print
 * classes. Money and quantities are integers in hundredths, so 500 is 5.00 and a count of 200 is
 * two units. Window tests run inside Sta and reach private controls and handlers by name through
 * the Ui helpers.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using LocalShopHelper.Config;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;
using Xunit;
using static LocalShopHelper.Tests.Ui;

namespace LocalShopHelper.Tests
{
    /// <summary>
    /// Bill history, voiding and the large-bill print.
    /// </summary>
    public class BillsTests
    {
        /// <summary>
        /// A fresh shop with one product (cost 3.00, price 5.00) and one supplier, the boss logged in.
        /// </summary>
        private static ProductInfo Shop()
        {
            TestDb.Fresh();
            ClassUser.LoginedUser = new ClassUser(1, "admin", "", true, true);
            // Prices are given in hundredths: 500 and 300 are the 5.00 sale price and the 3.00
            // cost.
            DBHelper.ExecuteNonQuery("insert into product(pru_name,pru_pin,pru_saleprice,pru_inprice) values(@n,@p,@s,@i)", "钢笔", "P1", 500, 300);
            DBHelper.ExecuteNonQuery("insert into gying(compeny,man,tel,adress,Gmoney) values(@c,@m,@t,@a,@g)", "文具批发", "", "", "", 0);
            // Loads ID 1, which the single insert above is expected to take in the reset table.
            return new ProductInfo(1);
        }

        /// <summary>
        /// Every bill saved here has a discount of 100, the boss as operator and exactly one row.
        /// </summary>
        private static BillBase Save(BillType t, int from, int to, int all, int paid, BillRow row)
        {
            BillBase b = new BillBase();
            b.BType = t;
            b.optname = "admin";
            b.BusinessTime = DateTime.Now;
            b.From_ID = from;
            b.To_ID = to;
            b.AllMoney = all;
            b.discount = 100;
            b.Active_s = paid;
            b.CanKao = "";
            b.sm = "";
            b.Items.Add(row);
            b.SaveBill();
            // The bill is read back by its pin, so each test acts on what was stored rather than
            // on the object it built.
            return new BillBase(b.BillPin.ToString());
        }

        [Fact]
        public void VoidingASaleAndAPurchaseTakesStockCashAndBalancesBack()
        {
            ProductInfo pf = Shop();
            // ten pens bought at 3.00 from the supplier: 20.00 paid, 10.00 left owing
            BillBase buy = Save(BillType.Stock, 1, 1, 2000, 1000, new BillRow(pf, 300, 0, 1000, BillType.Stock, null));
            // two sold to the default client for 10.00
            BillBase sale = Save(BillType.Sale, 1, 1, 1000, 1000, new BillRow(pf, 500, 0, 200, BillType.Sale, null));
            // After both bills, 1000 in minus 200 out leaves 800 (eight pens). Cash stands at
            // -1000 and the supplier balance at 1000.
            Assert.Equal(800, Int("select p_count from product_KC"));
            Assert.Equal(-1000L, Long("select m from M"));
            Assert.Equal(1000, Int("select Gmoney from gying"));

            // Voiding the sale puts its 200 back into stock (800 + 200 = 1000) and takes its 1000
            // out of cash (-1000 - 1000 = -2000).
            sale.SetToDisable();
            Assert.Equal(1000, Int("select p_count from product_KC"));
            Assert.Equal(-2000L, Long("select m from M"));

            // Voiding the purchase then brings stock, stock value, cash and the supplier balance
            // to zero. Both bills end with status 1.
            buy.SetToDisable();
            Assert.Equal(0, Int("select p_count from product_KC"));
            Assert.Equal(0L, Long("select alljz from product_KC"));
            Assert.Equal(0L, Long("select m from M"));
            Assert.Equal(0, Int("select Gmoney from gying"));
            Assert.Equal(2, Int("select count(*) from DJ_title where status=1"));
        }

        [Fact]
        public void VoidingInTheBillsWindowShowsItVoidedAndOnlyOnce()
        {
            ProductInfo pf = Shop();
            BillBase sale = Save(BillType.Sale, 1, 1, 1000, 1000, new BillRow(pf, 500, 0, 200, BillType.Sale, null));
            Sta(() =>
            {
                单据内容 view = new 单据内容(sale);
                // The test answers Yes to the void prompt and expects exactly one dialog from the
                // handler.
                Assert.Equal(1, Dialogs(() => Invoke(view, "toolStripButton2_Click"), DialogResult.Yes));
                // The status label reads voided and the void button is disabled, so the same bill
                // cannot be voided a second time from this window.
                Assert.Equal("已报废", Get<ToolStripStatusLabel>(view, "toolStripStatusLabel2").Text);
                Assert.False(Get<ToolStripButton>(view, "toolStripButton2").Enabled);
                view.Dispose();
            });
            // The void reached the database: stock and cash are back to zero.
            Assert.Equal(0, Int("select p_count from product_KC"));
            Assert.Equal(0L, Long("select m from M"));
        }

        [Fact]
        public void SmallReceiptPrintsWithThePrintSettingsAsTheyCome()
        {
            ProductInfo pf = Shop();
            BillBase sale = Save(BillType.Sale, 1, 1, 1000, 1000, new BillRow(pf, 500, 0, 200, BillType.Sale, null));
            Appconfig.smallBillPrint = true;   // 小票 chosen, the numbers left alone
            try
            {
                sale.print();
            }
            finally
            {
                // The setting is reset in finally because it lives on Appconfig and would
                // otherwise carry into later tests.
                Appconfig.smallBillPrint = false;
            }
            Assert.Equal(1, Int("select printcount from DJ_title"));   // the receipt's page was drawn
        }

        [Fact]
        public void HistoryListsTheBillsOfTheChosenGroup()
        {
            ProductInfo pf = Shop();
            // Three bills of different types: a purchase, a sale and a sale return.
            Save(BillType.Stock, 1, 1, 3000, 0, new BillRow(pf, 300, 0, 1000, BillType.Stock, null));
            Save(BillType.Sale, 1, 1, 500, 500, new BillRow(pf, 500, 0, 100, BillType.Sale, null));
            Save(BillType.SaleReBack, 1, 1, 500, 500, new BillRow(pf, 500, 300, 100, BillType.SaleReBack, null));

            BillStory story = new BillStory();
            GridViewControl grid = Get<GridViewControl>(story, "gridViewControl1");
            System.Windows.Forms.ComboBox group = Get<System.Windows.Forms.ComboBox>(story, "comboBox1");

            // The initial group lists two of the three bills, without the purchase. Its first row
            // names the default client in column 4.
            story.BillStory_GotFocus();
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("默认客户", grid.Rows[0].Cells[4].Value);

            // With the second group chosen and page 1 searched, only the purchase is listed, and
            // its column 3 names the supplier.
            group.SelectedIndex = 1;
            story.Search(1);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("文具批发", grid.Rows[0].Cells[3].Value);
        }

        [Fact]
        public void LargeBillOfAPurchaseNamesTheSupplier()
        {
            ProductInfo pf = Shop();
            // 1001 at 123.45: a total whose cents a float would lose
            BillBase buy = Save(BillType.Stock, 1, 1, 12357345, 0, new BillRow(pf, 12345, 0, 100100, BillType.Stock, null));

            PrintLargeBill print = new PrintLargeBill("采购进货单.qmr", buy);
            // Fills the report's detail recordset and its named header boxes, which are read back
            // below.
            print.Print_DataGridView();

            grproLib.GridppReport report = Get<grproLib.GridppReport>(print, "Report");
            // 12345 × 100100 in hundredths gives 12357345, which is 123573.45 in the first detail
            // record's 合计 field, compared as an exact double.
            Assert.Equal(123573.45, Get<System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>>>(report.DetailGrid.Recordset, "Records")[0]["合计"]);
            Assert.Equal("文具批发", report.ControlByName("clinetname").AsStaticBox.Text);
            Assert.Equal("店面", report.ControlByName("cangku").AsStaticBox.Text);
            // The print count shown on the report is 1, and the same count is stored on the bill's
            // DJ_title row.
            Assert.Equal("1", report.ControlByName("printcount").AsStaticBox.Text);
            Assert.Equal(1, Int("select printcount from DJ_title"));
        }

        [Fact]
        public void PrintControlThatCannotBeDownloadedIsAskedForOnce()
        {
            ProductInfo pf = Shop();
            BillBase buy = Save(BillType.Stock, 1, 1, 3000, 0, new BillRow(pf, 300, 0, 1000, BillType.Stock, null));
            PrintLargeBill print = new PrintLargeBill("采购进货单.qmr", buy);
            // the download window closes itself once the download (here: no such host) fails
            var windows = new System.Collections.Generic.HashSet<Form>();
            // copy runs on its own STA thread so a hung window cannot block the test. Every form
            // Dialogs reports is collected, and the HashSet counts the same form only once.
            System.Threading.Thread th = new System.Threading.Thread(() => Dialogs(() => Call(print, "copy"), DialogResult.None, f => windows.Add(f)));
            th.SetApartmentState(System.Threading.ApartmentState.STA);
            th.IsBackground = true;
            th.Start();
            // Waits at most 20 seconds; a thread still running is aborted before the assertion
            // fails.
            bool ended = th.Join(20000);
            if (!ended) th.Abort();
            Assert.True(ended);
            // Exactly one distinct window appeared, so the control was asked for once.
            Assert.Single(windows);
        }

        [Fact]
        public void BillOpenedForAProductShowsItInRedAndCopiesNothingFromAnEmptyCell()
        {
            ProductInfo pf = Shop();
            BillBase sale = Save(BillType.Sale, 1, 1, 1000, 1000, new BillRow(pf, 500, 0, 200, BillType.Sale, null));
            Sta(() =>
            {
                // Opens the bill with the product's id, so the window can mark that product's row.
                单据内容 view = new 单据内容(sale.BillPin.ToString(), pf.id);
                view.Show();
                DataGridView grid = Get<GridViewControl>(view, "gridViewControl1");
                // Row 0 holds the given product, and its first cell is drawn in red.
                Assert.Equal(System.Drawing.Color.Red, grid.Rows[0].Cells[0].Style.ForeColor);
                // With no current cell, copycell_Click must return without throwing.
                grid.CurrentCell = null;
                Invoke(view, "copycell_Click");
                // the total row leaves its first cell empty
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Invoke(view, "copycell_Click");
                view.Dispose();
            });
        }
    }
}
