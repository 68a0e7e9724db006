/*
 * Exercises the shopInformation settings page by setting its controls and calling its click
 * handlers by name, then reads each setting back along the path the program uses: Appconfig
 * through newMain, the sysconfig and autotype tables, UserColnms, and a real login. Every test
 * starts from TestDb.Fresh, and OnPage shows the page on a form so that its Load handlers run
 * before the action. Tests that write ini files point the current directory at a temporary folder
 * first and, in finally, restore it along with any static state they touched, since Appconfig,
 * UserColnms, ClassUser.LoginedUser and Program.MainFrm outlive the test.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using LocalShopHelper.Config;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using Xunit;
using static LocalShopHelper.Tests.Ui;

namespace LocalShopHelper.Tests
{
    /// <summary>
    /// The settings page: each kind of setting saved through its handlers and read back the way
    /// the program reads it.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void ShopInformationAndPrintSettingsReachAppconfig()
        {
            TestDb.Fresh();
            // The ini file is written relative to the current directory, so that directory is
            // moved to a temporary folder and set back in finally.
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(TempDir());   // DataConfig.ini
            try
            {
                OnPage(page =>
                {
                    // The shop fields live on an object inside the page, read by name, while the
                    // thanks text is on the page itself.
                    object shop = Get<object>(page, "shop");
                    Set(shop, "txtShopname", "新店");
                    Set(page, "txtThanks", "欢迎再来");
                    Assert.Equal(1, Dialogs(() => Invoke(page, "btnSaveShop_Click")));   // 保存成功

                    Get<RadioButton>(page, "rbSmall").Checked = true;
                    Get<NumericUpDown>(page, "numLeft").Value = 5;
                    Get<NumericUpDown>(page, "numWidth").Value = 220;
                    Get<NumericUpDown>(page, "numHeightadd").Value = 10;
                    Dialogs(() => Invoke(page, "btnSavePrint_Click"));
                    // Appconfig only changes once newMain reads shopinformation and DataConfig.ini
                    // again, so each save is followed by that reload.
                    LoadShopinformation();
                    Assert.Equal("新店", Appconfig.shopname);
                    Assert.Equal("欢迎再来", Appconfig.footTip);
                    Assert.True(Appconfig.smallBillPrint);
                    Assert.Equal(5f, Appconfig.left);
                    Assert.Equal(220f, Appconfig.width);
                    Assert.Equal(10, Appconfig.heightadd);

                    // Switching back to the large layout and saving must clear smallBillPrint on
                    // the next reload.
                    Get<RadioButton>(page, "rbLarge").Checked = true;
                    Dialogs(() => Invoke(page, "btnSavePrint_Click"));
                    LoadShopinformation();
                    Assert.False(Appconfig.smallBillPrint);
                });
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                // Appconfig is static, so the shop name, footer and layout set above are reset
                // here for the tests that run later.
                Appconfig.shopname = Appconfig.footTip = "";
                Appconfig.smallBillPrint = false;
                Appconfig.left = 0;
                Appconfig.width = 280;
                Appconfig.heightadd = 0;
            }
        }

        [Fact]
        public void BackupSettingFollowsGoOutsRule()
        {
            TestDb.Fresh();
            OnPage(page =>
            {
                Get<CheckBox>(page, "chkAutocopy").Checked = true;
                // Pairs of radio button name and the period text that button should store; each
                // pass saves and reads the first sysconfig row again.
                foreach (string[] p in new[] { new[] { "rbWeek", "week" }, new[] { "rbMonth", "month" }, new[] { "rbDay", "day" } })
                {
                    Get<RadioButton>(page, p[0]).Checked = true;
                    Dialogs(() => Invoke(page, "btnSaveBackup_Click"));
                    // GoOut: column 0 "1" turns it on, column 1 is the period
                    DataTable dt = DBHelper.DBselect("select * from sysconfig");
                    Assert.Equal("1", dt.Rows[0][0].ToString());
                    Assert.Equal(p[1], dt.Rows[0][1].ToString());
                }
            });
        }

        [Fact]
        public void CustomColumnIsAddedToProductAndUserColnms()
        {
            TestDb.Fresh();
            try
            {
                OnPage(page =>
                {
                    Set(page, "txtNewColumn", "颜色");
                    Invoke(page, "btnAddColumn_Click");
                    // Adding one column leaves exactly one entry in UserColnms, shown by default.
                    Colnm c = Assert.Single(UserColnms.Colnms);
                    Assert.Equal("颜色", c.DisplayName);
                    Assert.True(c.isDisplay);
                    // the product pages select it through UserColnms
                    DBHelper.ExecuteNonQuery("insert into product(pru_name) values('笔')");
                    // AllBasename appends the custom columns to a select as the product pages do;
                    // a product inserted with only a name reads the new column as empty.
                    DataTable dt = DBHelper.DBselect("select product.[ID]" + UserColnms.AllBasename + " from product");
                    Assert.Equal("", new ProductInfo(Convert.ToInt32(dt.Rows[0]["ID"])).userColumns[c.BaseName]);

                    // Editing the grid's first row renames the column and hides it; saving writes
                    // autotype and updates UserColnms.
                    DataGridView grid = Get<DataGridView>(page, "dgvColumns");
                    grid.Rows[0].Cells["colCnname"].Value = "颜色2";
                    grid.Rows[0].Cells["colShow"].Value = false;
                    Dialogs(() => Invoke(page, "btnSaveColumns_Click"));
                    // newMain_Load's reading of autotype
                    DataRow r = DBHelper.DBselect("select * from autotype").Rows[0];
                    Assert.Equal("颜色2", r["cnname"].ToString());
                    Assert.False(Convert.ToInt32(r["isdisplay"]) == 0);
                    Assert.Equal("颜色2", UserColnms.Colnms[0].DisplayName);
                    Assert.False(UserColnms.Colnms[0].isDisplay);
                });
            }
            finally
            {
                // UserColnms.Colnms is static; clearing it keeps the added column out of later
                // tests.
                UserColnms.Colnms.Clear();
            }
        }

        [Fact]
        public void AddedClerkLogsInWithoutTheBossPages()
        {
            TestDb.Fresh();
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(TempDir());   // QMIniFile.ini
            // The user handlers compare against the logged-in user, so admin is logged in first.
            ClassUser.LoginedUser = new ClassUser("admin");
            try
            {
                OnPage(page =>
                {
                    Set(page, "txtUserName", "clerk");
                    Set(page, "txtPassword", "123");
                    Get<CheckBox>(page, "chkInPrice").Checked = true;
                    Assert.Equal(1, Dialogs(() => Invoke(page, "btnAddUser_Click")));
                    ListBox users = Get<ListBox>(page, "lstUsers");
                    // Two entries: the seeded admin and the new clerk.
                    Assert.Equal(2, users.Items.Count);

                    // change: no purchase prices; then the logged-in boss cannot be deleted
                    users.SelectedIndex = 1;
                    Get<CheckBox>(page, "chkInPrice").Checked = false;
                    Dialogs(() => Invoke(page, "btnUpdateUser_Click"));
                    users.SelectedIndex = 0;
                    // Index 0 is admin, the logged-in user, so the delete is refused and the count
                    // stays 2.
                    Dialogs(() => Invoke(page, "btnDeleteUser_Click"));
                    Assert.Equal(2, users.Items.Count);

                    login f = new login();
                    Get<ComboBox>(f, "comboBox1").Text = "clerk";
                    Get<TextBox>(f, "textBox2").Text = "123";
                    // Logging in as the clerk shows no message, and the main form it opens has its
                    // 系统设置 item disposed.
                    Assert.Equal(0, Dialogs(() => Invoke(f, "button1_Click")));
                    Assert.Equal("clerk", ClassUser.LoginedUser.uName);
                    Assert.False(ClassUser.LoginedUser.IsBoss);
                    Assert.False(ClassUser.LoginedUser.CanSeeInPrice);
                    Assert.True(Get<ToolStripItem>(Program.MainFrm, "set").IsDisposed);   // 系统设置
                    Program.MainFrm.Dispose();
                    f.Dispose();

                    // deleting another user works
                    ClassUser.LoginedUser = new ClassUser("admin");
                    users.SelectedIndex = 1;
                    Dialogs(() => Invoke(page, "btnDeleteUser_Click"), DialogResult.Yes);
                    Assert.Single(users.Items);
                });
            }
            finally
            {
                // Reset so that later login tests start with no main form.
                Program.MainFrm = null;
                Directory.SetCurrentDirectory(cwd);
            }
        }

        /// <summary>
        /// newMain's own reading of shopinformation and DataConfig.ini.
        /// </summary>
        private static void LoadShopinformation()
        {
            // Disposed right after reading; only the Appconfig values it loads are wanted.
            using (newMain main = new newMain())
            {
                main.loadShopinformation();
            }
        }

        /// <summary>
        /// Shows the page in a form, so that its Load handlers run, and runs the action on it.
        /// </summary>
        private static void OnPage(Action<shopInformation> action)
        {
            // The page is disposed with the form when the action returns or throws.
            Sta(() =>
            {
                using (Form f = new Form())
                {
                    shopInformation page = new shopInformation();
                    f.Controls.Add(page);
                    f.Show();
                    action(page);
                }
            });
        }
    }
}
