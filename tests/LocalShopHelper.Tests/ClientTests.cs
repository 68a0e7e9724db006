/*
 * Tests the client forms by filling their private text boxes, invoking their click handlers by
 * name and reading the results back through SQL. SchemeWithTier saves a discount scheme through
 * 添加方案 with one bonus tier that is in force today. The client tests then assign that scheme to
 * clients, top up against it and delete it. Amounts typed in whole units are stored in hundredths,
 * so a deposit of 150 becomes 15000.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using Xunit;
using static LocalShopHelper.Tests.Ui;

namespace LocalShopHelper.Tests
{
    /// <summary>
    /// The clients page and its dialogs, driven through their own controls and handlers.
    /// </summary>
    public class ClientTests
    {
        /// <summary>
        /// A scheme with one bonus tier, saved through 添加方案; returns its id.
        /// </summary>
        static int SchemeWithTier(int pay, int give)
        {
            添加方案 fan = new 添加方案();
            Get<TextBox>(fan, "txtName").Text = "金卡";
            DataGridView g = Get<DataGridView>(fan, "dataGridView1");
            // The columns are the pay threshold, the bonus, a start date of yesterday, an end date
            // a year ahead and a true flag, so the tier applies today.
            g.Rows.Add(pay, give, DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), DateTime.Today.AddYears(1).ToString("yyyy-MM-dd"), true, null);
            bool saved = false;
            // The flag is set from projectadded, so it shows the save went through.
            fan.projectadded += () => saved = true;
            Invoke(fan, "btnOk_Click");
            Assert.True(saved);
            // The id is looked up by name because the database assigns it.
            return Int("select id from dzfangan where FANGAN_name = @n", "金卡");
        }

        static void Login()
        {
            ClassUser.LoginedUser = new ClassUser(1);
        }

        [Fact]
        public void NewClientWithDepositGetsBonusTier()
        {
            TestDb.Fresh();
            Login();
            int fid = SchemeWithTier(100, 20);

            newClientAdd add = new newClientAdd();
            int added = 0;
            add.clientadded += () => added++;
            Get<TextBox>(add, "txbName").Text = "张三";
            Get<TextBox>(add, "txbCardNo").Text = "1001";
            ComboBox type = Get<ComboBox>(add, "comboBox1");
            // Picks the last type in the list, which the clienttype assertion below shows to be
            // the scheme just added.
            type.SelectedIndex = type.Items.Count - 1;
            Get<TextBox>(add, "txtMoney").Text = "150";
            // Any prompt the handler raises is answered No.
            Dialogs(() => Invoke(add, "addbt_Click"), DialogResult.No);

            Assert.Equal(1, added);
            Assert.Equal(fid, Int("select clienttype from clients where clientcard = @c", "1001"));
            int cid = Int("select id from clients where clientcard = @c", "1001");
            // The 150 deposit reaches the 100 threshold, so 20 is added: 15000 + 2000 = 17000 in
            // hundredths.
            Assert.Equal(17000, Int("select arrear from clients where id = @id", cid));
            // Only the 15000 actually paid enters cash and the cash log; the bonus is not counted
            // as cash.
            Assert.Equal(15000, Int("select m from M"));
            Assert.Equal(15000, Int("select money from clashTable where classType = 5 and make = @m", "张三"));
            DataTable inc = DBHelper.DBselect("select * from incomlist where clientid = @id order by id", cid);
            // Two income lines: the 2000 bonus first, then the deposit, whose running balance ends
            // at 17000.
            Assert.Equal(2, inc.Rows.Count);
            Assert.Equal(2000, Convert.ToInt32(inc.Rows[0]["inMoney"]));
            Assert.Equal(15000, Convert.ToInt32(inc.Rows[1]["inMoney"]));
            Assert.Equal(17000, Convert.ToInt32(inc.Rows[1]["endmoney"]));
        }

        [Fact]
        public void NewClientDepositWithoutBonusRecordsBalance()
        {
            TestDb.Fresh();
            Login();
            newClientAdd add = new newClientAdd();
            add.clientadded += () => { };
            Get<TextBox>(add, "txbName").Text = "李四";
            Get<TextBox>(add, "txbCardNo").Text = "1002";
            Get<TextBox>(add, "txtMoney").Text = "50";
            Dialogs(() => Invoke(add, "addbt_Click"), DialogResult.No);

            int cid = Int("select id from clients where clientcard = @c", "1002");
            // No scheme is chosen, so the 50 deposit alone sets the running balance to 5000.
            Assert.Equal(5000, Int("select endmoney from incomlist where clientid = @id", cid));
        }

        [Fact]
        public void EditKeepsClientType()
        {
            TestDb.Fresh();
            Login();
            int fid = SchemeWithTier(100, 10);
            DBHelper.ExecuteNonQuery("insert into clients(clientname,clienttype,clientcard) values(@n,@t,@c)", "周七", fid, "1005");
            int cid = Int("select id from clients where clientcard = @c", "1005");

            newClientAdd edit = new newClientAdd(new classClient(cid));
            edit.upendmoney += v => { };
            Get<TextBox>(edit, "txtPhone").Text = "13800000000";
            // Only the phone is changed, and the client type set at insert must survive the save.
            Dialogs(() => Invoke(edit, "addbt_Click"), DialogResult.No);

            Assert.Equal(fid, Int("select clienttype from clients where id = @id", cid));
            Assert.Equal("13800000000", One("select clienttel from clients where id = @id", cid));
        }

        [Fact]
        public void TopUpAddsTierBonusToBalance()
        {
            TestDb.Fresh();
            Login();
            int fid = SchemeWithTier(100, 10);
            DBHelper.ExecuteNonQuery("insert into clients(clientname,clienttype,clientcard,arrear) values(@n,@t,@c,@a)", "王五", fid, "1003", 500);
            int cid = Int("select id from clients where clientcard = @c", "1003");

            INmoney inm = new INmoney(new classClient(cid));
            double got = 0;
            // added reports the new credit in whole units: 200 paid plus a bonus of 10 gives 210.
            // The tier gives 10 once here, not 10 for each 100 paid.
            inm.added += v => got = v;
            Get<TextBox>(inm, "txtMoney").Text = "200";
            Dialogs(() => Invoke(inm, "btnOk_Click"), DialogResult.No);

            Assert.Equal(210, got);
            // The balance becomes 500 + 21000 = 21500 in hundredths, while cash and the cash log
            // get only the 20000 actually paid.
            Assert.Equal(500 + 21000, Int("select arrear from clients where id = @id", cid));
            Assert.Equal(20000, Int("select m from M"));
            Assert.Equal(20000, Int("select sum(money) from clashTable where classType = 5"));
            Assert.Equal(21500, Int("select max(endmoney) from incomlist where clientid = @id", cid));
            // Two income lines are written: the bonus and the top-up.
            Assert.Equal(2, Int("select count(*) from incomlist where clientid = @id", cid));
        }

        [Fact]
        public void LoadClientSearchesAndPages()
        {
            TestDb.Fresh();
            for (int i = 0; i < 25; i++)
            {
                DBHelper.ExecuteNonQuery("insert into clients(clientname,clienttype,clientcard,clienttel) values(@n,1,@c,@t)", "客户" + i, "C" + i, "1390000" + i.ToString("00"));
            }
            ClientAdmin ca = new ClientAdmin();
            ca.Bigref();
            // Pages hold 20 rows. Six rows on page two means 26 clients in all, so one client was
            // already present after TestDb.Fresh.
            Assert.Equal(20, ca.dataGridView1.Rows.Count);
            ca.loadClient(2);
            Assert.Equal(6, ca.dataGridView1.Rows.Count);

            // A phone-number search finds only 客户12, and the grid row itself is a classClient.
            ca.searchText1.textBox1.Text = "139000012";
            ca.loadClient(1);
            Assert.Single(ca.dataGridView1.Rows);
            classClient c = (classClient)ca.dataGridView1.Rows[0];
            Assert.Equal("客户12", c.CName);
            Assert.Equal("客户12", ca.dataGridView1.Rows[0].Cells["clientname"].Value);

            // The card search matches substrings: C2 and C20 to C24 give six rows.
            ca.searchText1.textBox1.Text = "C2";
            ca.loadClient(1);
            Assert.Equal(6, ca.dataGridView1.Rows.Count);
        }

        [Fact]
        public void DeleteFanRefusesSchemeInUse()
        {
            TestDb.Fresh();
            Login();
            int fid = SchemeWithTier(100, 10);
            DBHelper.ExecuteNonQuery("insert into clients(clientname,clienttype,clientcard) values(@n,@t,@c)", "赵六", fid, "1004");

            // Deletion is refused for the scheme in use and for type 1, so the table still holds
            // both rows.
            Assert.False(new clientType { ID = fid }.deleteFan());
            Assert.False(new clientType { ID = 1 }.deleteFan());
            Assert.Equal(2, Int("select count(*) from dzfangan"));

            DBHelper.ExecuteNonQuery("delete from clients where clientcard = @c", "1004");
            // Once no client uses the scheme it is deleted, and its tiers in largess are removed
            // with it.
            Assert.True(new clientType { ID = fid }.deleteFan());
            Assert.Equal(0, Int("select count(*) from largess where fanganid = @f", fid));
        }

        [Fact]
        public void NewClientWithThePointsFieldClearedSavesNoPoints()
        {
            TestDb.Fresh();
            Login();
            newClientAdd add = new newClientAdd();
            int added = 0;
            add.clientadded += () => added++;
            Get<TextBox>(add, "txbName").Text = "孙八";
            Get<TextBox>(add, "txbCardNo").Text = "1006";
            Get<TextBox>(add, "textBoxjf").Text = "";
            Dialogs(() => Invoke(add, "addbt_Click"), DialogResult.No);

            Assert.Equal(1, added);
            // An emptied points box is saved as 0 instead of blocking the new client.
            Assert.Equal(0, Int("select clientjf from clients where clientcard = @c", "1006"));
        }

        [Fact]
        public void EnterOnTheOnlyMatchingClientSelectsIt()
        {
            TestDb.Fresh();
            DBHelper.ExecuteNonQuery("insert into clients(clientname,clienttype,clientcard) values(@n,1,@c)", "吴九", "1007");
            Sta(() =>
            {
                ClientSelect cs = new ClientSelect();
                classClient told = null;
                cs.Cselected += c => told = c;
                Set(cs, "textBox1", "吴九");
                // Enter in the search box with a single match selects that client: Cselected fires
                // and TClient holds the same instance.
                Call(cs, "textBox1_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal("1007", told.CNo);
                Assert.Same(told, cs.TClient);
                cs.Dispose();
            });
        }
    }
}
