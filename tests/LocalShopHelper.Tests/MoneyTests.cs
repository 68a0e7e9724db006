/*
 * Tests the supplier and cash pages by driving their own forms inside Sta. It covers a supplier
 * payment and its reversal, supplier editing, a hand entry under a new category, and repeated
 * reversals through JiZhang. Page hosts mainPage on a shown form and loads its data. Results are
 * checked through SQL on the gying, M, clashTable and PayToGyingLog tables, and through the grids
 * and labels. Amounts typed in units are stored in hundredths.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using money;
using Xunit;
using static LocalShopHelper.Tests.Ui;

namespace LocalShopHelper.Tests
{
    /// <summary>
    /// Suppliers' payments and the money page, through their own handlers.
    /// </summary>
    public class MoneyTests
    {
        [Fact]
        public void PayingASupplierAndReversingThePayment()
        {
            TestDb.Fresh();
            ClassUser.LoginedUser = new ClassUser(1);
            Sta(() =>
            {
                // a supplier with an opening debt of 80.57
                Prover p = new Prover();
                p.added += () => { };
                Set(p, "txtPrName", "甲供应商");
                Set(p, "textbox1", "80.57");
                Assert.Equal(1, Dialogs(() => Invoke(p, "button3_Click")));   // 添加成功
                // The opening debt of 80.57 is stored as 8057.
                Assert.Equal(8057, Int("select Gmoney from gying"));

                // pay 60 of it
                GongYingAdmin g = new GongYingAdmin();
                g.Show();
                DataGridView grid = Get<DataGridView>(g, "gridViewControl1");
                // Selects the supplier's row before the pay button is used.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                string owed = null;
                // The payment form opened by toolStripButton2_Click is handled in this callback.
                // Its amount box arrives filled with the debt; the test sets it to 60 and
                // confirms.
                Dialogs(() => Invoke(g, "toolStripButton2_Click"), other: f =>
                {
                    PaytoGying pay = (PaytoGying)f;
                    owed = pay.textbox1.Text;
                    pay.textbox1.Text = "60";
                    Get<Button>(pay, "button1").PerformClick();
                });
                Assert.Equal("80.57", owed);
                // 8057 - 6000 = 2057 is still owed. Cash falls by 6000 under type 6, and the log
                // row links to that cash entry through PayId.
                Assert.Equal(2057, Int("select Gmoney from gying"));
                Assert.Equal(-6000, Int("select m from M"));
                Assert.Equal(6, Int("select classType from clashTable where money=-6000 and status=1"));
                Assert.Equal(6000, Int("select PayMoney from PayToGyingLog where Status=1 and PayId=(select ID from clashTable)"));

                // the money page refuses to reverse the system entry
                mainPage mp = Page();
                DataGridView book = Get<DataGridView>(mp, "gridViewControl1");
                // The page label shows the cash balance with two decimals and its sign.
                Assert.Equal("-60.00", Get<Label>(mp, "lblMoney").Text);
                book.CurrentCell = book.Rows[0].Cells[0];
                Assert.Equal(1, Dialogs(() => Invoke(mp, "btnChexiao_Click")));   // 此记录为系统创建
                // The refused reversal leaves both the cash and the entry's status as they were.
                Assert.Equal(-6000, Int("select m from M"));
                Assert.Equal(1, Int("select status from clashTable"));

                // the payment log reverses it
                PayToGyingLog log = new PayToGyingLog();
                // The first page is loaded before the form is shown.
                log.ShowPage(1);
                log.Show();
                DataGridView rows = Get<DataGridView>(log, "gridViewControl1");
                Assert.Single(rows.Rows.Cast<DataGridViewRow>());
                rows.CurrentCell = rows.Rows[0].Cells[0];
                Assert.Equal(1, Dialogs(() => Invoke(log, "button1_Click")));   // 撤消成功
                // The reversal sets status 0 on the log row and on the cash entry, restores the
                // debt to 8057 and brings cash back to 0.
                Assert.Equal("已撤消", rows.Rows[0].Cells[3].Value);
                Assert.Equal(8057, Int("select Gmoney from gying"));
                Assert.Equal(0, Int("select m from M"));
                Assert.Equal(0, Int("select status from clashTable"));
                Assert.Equal(0, Int("select Status from PayToGyingLog"));
                // the supplier list shows it once its log closes
                Assert.Equal("20.57", grid.Rows[0].Cells[4].Value);
                Assert.Equal(1, Dialogs(() => Invoke(g, "toolStripButton1_Click_1")));
                Assert.Equal("80.57", grid.Rows[0].Cells[4].Value);
                log.Dispose();
                g.Dispose();
                // The page is disposed through the host form that Page created.
                mp.FindForm().Dispose();
            });
        }

        [Fact]
        public void EditingASupplierShowsItsFieldsAndSavesThem()
        {
            TestDb.Fresh();
            ClassUser.LoginedUser = new ClassUser(1);
            DBHelper.ExecuteNonQuery("insert into gying(compeny,man,tel,adress,Gmoney) values(@c,'王','111','街',0)", "甲供应商");
            Sta(() =>
            {
                GongYingAdmin g = new GongYingAdmin();
                g.Show();
                DataGridView grid = Get<DataGridView>(g, "gridViewControl1");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // a double-click on the header of column 0 edits no row
                Call(g, "gridViewControl1_CellMouseDoubleClick", grid, new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)));
                Assert.Equal("", Get<Control>(g, "txtTel").Text);
                Invoke(g, "toolStripButton1_Click");   // 修改: the fields in a popup
                Assert.True(Get<Control>(g, "GPproverProperty").Visible);
                Assert.Equal("111", Get<Control>(g, "txtTel").Text);
                Set(g, "txtTel", "222");
                Assert.Equal(1, Dialogs(() => Invoke(g, "provEnter_Click")));   // 更新成功
                g.Dispose();
            });
            // The new phone number reached the database.
            Assert.Equal("222", One("select tel from gying").ToString());
        }

        [Fact]
        public void HandEntryUnderANewCategoryAndItsReversal()
        {
            TestDb.Fresh();
            ClassUser.LoginedUser = new ClassUser(1);
            Sta(() =>
            {
                mainPage mp = Page();
                Set(mp, "txtName", "房租");
                // A new category raises no dialog. The same name again is refused with one dialog,
                // leaving a single row of type 1.
                Assert.Equal(0, Dialogs(() => Invoke(mp, "btnAdd_Click")));
                Set(mp, "txtName", "房租");
                Assert.Equal(1, Dialogs(() => Invoke(mp, "btnAdd_Click")));   // 科目已存在
                Assert.Equal(1, Int("select count(*) from classTypeTable where cfname='房租'"));
                Assert.Equal(1, Int("select type from classTypeTable where cfname='房租'"));

                // an expense of 12.50 under it
                ComboBox cb = Get<ComboBox>(mp, "cbType");
                // After it is added, the new category is the item selected in cbType.
                Assert.Equal("房租", ((CashType)cb.SelectedItem).CashName);
                Set(mp, "txtMoney", "12.5");
                // 12.5 booked under this category is recorded as the expense -1250.
                Assert.Equal(0, Dialogs(() => Invoke(mp, "btnJiZhang_Click")));
                Assert.Equal(-1250, Int("select m from M"));
                Assert.Equal("-12.50", Get<Label>(mp, "lblMoney").Text);
                DataGridView book = Get<DataGridView>(mp, "gridViewControl1");
                // The book shows the amount without its sign, with the category in column 2.
                Assert.Equal("12.50", book.Rows[0].Cells[1].Value);
                Assert.Equal("房租", book.Rows[0].Cells[2].Value);

                // and reversed
                book.CurrentCell = book.Rows[0].Cells[0];
                Assert.Equal(1, Dialogs(() => Invoke(mp, "btnChexiao_Click")));   // 撤消成功
                Assert.Equal(0, Int("select m from M"));
                Assert.Equal(0, Int("select status from clashTable"));
                // The reversal returns both the balance and its label to zero.
                Assert.Equal("0.00", Get<Label>(mp, "lblMoney").Text);
                mp.FindForm().Dispose();
            });
        }

        /// <summary>
        /// The money page on a shown form, as newMain opens it.
        /// </summary>
        private static mainPage Page()
        {
            Form host = new Form();
            mainPage mp = new mainPage();
            mp.Dock = DockStyle.Fill;
            host.Controls.Add(mp);
            host.Show();
            // Loads the balance and the book once the host form is shown.
            mp.getmoney();
            return mp;
        }

        [Fact]
        public void AnEntryReversedAgainLeavesTheBalance()
        {
            TestDb.Fresh();
            ClassUser.LoginedUser = new ClassUser(1);
            // Two entries: the -1250 entry is reversed by its returned id, and the 3000 entry by
            // its string reference.
            int id = JiZhang.AddMoney(-1250, DateTime.Now, 9, "房租");
            JiZhang.AddMoney(3000, DateTime.Now, 1, "1000001");
            Assert.True(JiZhang.Chexiao(id));
            // A second reversal of the same entry returns false and changes nothing.
            Assert.False(JiZhang.Chexiao(id));
            Assert.True(JiZhang.Chexiao("1000001"));
            Assert.False(JiZhang.Chexiao("1000001"));
            // -1250 and 3000 are each undone once, so cash ends at 0.
            Assert.Equal(0, Int("select m from M"));
        }
    }
}
