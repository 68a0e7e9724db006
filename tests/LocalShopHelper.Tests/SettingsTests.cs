using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LocalShopHelper.Config;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using Xunit;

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
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(TempDir());   // DataConfig.ini
            try
            {
                OnPage(page =>
                {
                    object shop = Field(page, "shop");
                    Set(shop, "txtShopname", "新店");
                    Set(page, "txtThanks", "欢迎再来");
                    Assert.Equal(1, ClosingDialogs(() => Invoke(page, "btnSaveShop_Click")));   // 保存成功

                    ((RadioButton)Field(page, "rbSmall")).Checked = true;
                    ((NumericUpDown)Field(page, "numLeft")).Value = 5;
                    ((NumericUpDown)Field(page, "numWidth")).Value = 220;
                    ((NumericUpDown)Field(page, "numHeightadd")).Value = 10;
                    ClosingDialogs(() => Invoke(page, "btnSavePrint_Click"));
                    LoadShopinformation();
                    Assert.Equal("新店", Appconfig.shopname);
                    Assert.Equal("欢迎再来", Appconfig.footTip);
                    Assert.True(Appconfig.smallBillPrint);
                    Assert.Equal(5f, Appconfig.left);
                    Assert.Equal(220f, Appconfig.width);
                    Assert.Equal(10, Appconfig.heightadd);

                    ((RadioButton)Field(page, "rbLarge")).Checked = true;
                    ClosingDialogs(() => Invoke(page, "btnSavePrint_Click"));
                    LoadShopinformation();
                    Assert.False(Appconfig.smallBillPrint);
                });
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                Appconfig.shopname = Appconfig.footTip = "";
                Appconfig.smallBillPrint = false;
                Appconfig.left = Appconfig.width = 0;
                Appconfig.heightadd = 0;
            }
        }

        [Fact]
        public void BackupSettingFollowsGoOutsRule()
        {
            TestDb.Fresh();
            OnPage(page =>
            {
                ((CheckBox)Field(page, "chkAutocopy")).Checked = true;
                foreach (string[] p in new[] { new[] { "rbWeek", "week" }, new[] { "rbMonth", "month" }, new[] { "rbDay", "day" } })
                {
                    ((RadioButton)Field(page, p[0])).Checked = true;
                    ClosingDialogs(() => Invoke(page, "btnSaveBackup_Click"));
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
                    Colnm c = Assert.Single(UserColnms.Colnms);
                    Assert.Equal("颜色", c.DisplayName);
                    Assert.True(c.isDisplay);
                    // the product pages select it through UserColnms
                    DBHelper.ExecuteNonQuery("insert into product(pru_name) values('笔')");
                    DataTable dt = DBHelper.DBselect("select product.[ID]" + UserColnms.AllBasename + " from product");
                    Assert.Equal("", new ProductInfo(Convert.ToInt32(dt.Rows[0]["ID"])).userColumns[c.BaseName]);

                    DataGridView grid = (DataGridView)Field(page, "dgvColumns");
                    grid.Rows[0].Cells["colCnname"].Value = "颜色2";
                    grid.Rows[0].Cells["colShow"].Value = false;
                    ClosingDialogs(() => Invoke(page, "btnSaveColumns_Click"));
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
                UserColnms.Colnms.Clear();
            }
        }

        [Fact]
        public void AddedClerkLogsInWithoutTheBossPages()
        {
            TestDb.Fresh();
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(TempDir());   // QMIniFile.ini
            ClassUser.LoginedUser = new ClassUser("admin");
            try
            {
                OnPage(page =>
                {
                    Set(page, "txtUserName", "clerk");
                    Set(page, "txtPassword", "123");
                    ((CheckBox)Field(page, "chkInPrice")).Checked = true;
                    Assert.Equal(1, ClosingDialogs(() => Invoke(page, "btnAddUser_Click")));
                    ListBox users = (ListBox)Field(page, "lstUsers");
                    Assert.Equal(2, users.Items.Count);

                    // change: no purchase prices; then the logged-in boss cannot be deleted
                    users.SelectedIndex = 1;
                    ((CheckBox)Field(page, "chkInPrice")).Checked = false;
                    ClosingDialogs(() => Invoke(page, "btnUpdateUser_Click"));
                    users.SelectedIndex = 0;
                    ClosingDialogs(() => Invoke(page, "btnDeleteUser_Click"));
                    Assert.Equal(2, users.Items.Count);

                    login f = new login();
                    ((ComboBox)Field(f, "comboBox1")).Text = "clerk";
                    ((TextBox)Field(f, "textBox2")).Text = "123";
                    Assert.Equal(0, ClosingDialogs(() => Invoke(f, "button1_Click")));
                    Assert.Equal("clerk", ClassUser.LoginedUser.uName);
                    Assert.False(ClassUser.LoginedUser.IsBoss);
                    Assert.False(ClassUser.LoginedUser.CanSeeInPrice);
                    Assert.True(((ToolStripItem)Field(Program.MainFrm, "set")).IsDisposed);   // 系统设置
                    Program.MainFrm.Dispose();
                    f.Dispose();

                    // deleting another user works
                    ClassUser.LoginedUser = new ClassUser("admin");
                    users.SelectedIndex = 1;
                    ClosingDialogs(() => Invoke(page, "btnDeleteUser_Click"), DialogResult.Yes);
                    Assert.Single(users.Items);
                });
            }
            finally
            {
                Program.MainFrm = null;
                Directory.SetCurrentDirectory(cwd);
            }
        }

        /// <summary>
        /// newMain's own reading of shopinformation and DataConfig.ini.
        /// </summary>
        private static void LoadShopinformation()
        {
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

        private static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private static void Set(object o, string textBox, string text)
        {
            ((TextBox)Field(o, textBox)).Text = text;
        }

        private static void Invoke(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action while a timer answers every message box it opens; returns how many.
        /// </summary>
        private static int ClosingDialogs(Action action, DialogResult answer = DialogResult.OK)
        {
            int closed = 0;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    closed++;
                    f.DialogResult = answer;
                }
            };
            t.Start();
            try
            {
                action();
            }
            finally
            {
                t.Dispose();
            }
            return closed;
        }

        private static void Sta(Action action)
        {
            Exception error = null;
            Thread th = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            if (error is TargetInvocationException) error = error.InnerException;
            if (error != null) throw new Exception(error.Message, error);
        }
    }
}
