/*
 * Checks the start-up path: the registry flag Program.FirstRun reads, the wizard that clears it,
 * the close-choice dialog and its xml file, the login form's update check, logout from under
 * nested modal dialogs, and login of the seeded boss. Form code runs inside Sta, and private
 * handlers and fields are reached by name. Each test that writes files moves the current directory
 * to a temporary folder and restores it in finally, just as the registry value and Program.MainFrm
 * are restored.
 */
using System;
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
    /// The start: first-run choice, the close choice of cue, and login through its own handler.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void FirstRunLastsUntilTheWizardEnds()
        {
            // Qms(null) deletes the value and keeps the old one for finally; both with no value
            // and with "0", FirstRun still reports a first run.
            object old = Qms(null);
            try
            {
                Assert.True(Program.FirstRun());
                Qms("0");
                Assert.True(Program.FirstRun());

                // the wizard's last page: 完成
                Sta(() =>
                {
                    step wizard = new step();
                    // Page 2 is the wizard's last; clicking next there ends it, and FirstRun then
                    // reports false.
                    SetField(wizard, "page", 2);
                    Invoke(wizard, "btnNext_Click");
                    wizard.Dispose();
                });
                Assert.False(Program.FirstRun());
            }
            finally
            {
                // Restores the value found before; if there was none, it is deleted again.
                Qms(old);
            }
        }

        /// <summary>
        /// Sets (or with null deletes) QMS through a key of its own, closed at once: Mono keeps
        /// each open key's own copy of the values. Returns the value before.
        /// </summary>
        private static object Qms(object value)
        {
            // CreateSubKey opens the key, or creates it when missing.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Zenravik"))
            {
                object before = key.GetValue("QMS");
                if (value != null) key.SetValue("QMS", value);
                else key.DeleteValue("QMS", false);
                return before;
            }
        }

        [Fact]
        public void CloseChoiceIsWrittenAndReadBack()
        {
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(TempDir());
            try
            {
                // Counts raises of the dialog's info event; one OK click must raise it exactly
                // once.
                int tray = 0;
                Sta(() =>
                {
                    cue c = new cue();
                    c.info += () => tray++;
                    Get<CheckBox>(c, "cbRemember").Checked = true;
                    Invoke(c, "btnOK_Click");
                    c.Dispose();
                });
                Assert.Equal(1, tray);
                // The dialog saved close 0 and remember 1; writexml takes close first and then
                // remember, as the read-back shows.
                var dic = new setxml().loadxml();
                Assert.Equal(0, dic["close"]);
                Assert.Equal(1, dic["remember"]);

                new setxml().writexml("1", "0");
                dic = new setxml().loadxml();
                Assert.Equal(1, dic["close"]);
                Assert.Equal(0, dic["remember"]);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
        }

        [Fact]
        public void UpdateCheckOffersOnlyFilesOfAnotherVersion()
        {
            string dir = TempDir();
            string cwd = Directory.GetCurrentDirectory();
            // The update folder sits next to the test binaries, not in the current directory, and
            // is deleted in finally.
            string update = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update");
            TestDb.Fresh();
            Directory.SetCurrentDirectory(dir);   // QMIniFile.ini
            Directory.CreateDirectory(update);
            try
            {
                Sta(() =>
                {
                    login f = new login();
                    // a file of the program's folder, as it is
                    string own = Directory.GetFiles(Application.StartupPath, "*.dll")[0];
                    string copy = Path.Combine(update, Path.GetFileName(own));
                    File.Copy(own, copy);
                    Assert.Equal(0, Dialogs(() => Call(f, "autoupdate"), DialogResult.No));
                    // another version under its name
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xunit.assert.dll"), copy, true);
                    Assert.Equal(1, Dialogs(() => Call(f, "autoupdate"), DialogResult.No));   // 检查有新版本
                    f.Dispose();
                });
            }
            finally
            {
                Directory.Delete(update, true);
                Directory.SetCurrentDirectory(cwd);
            }
        }

        [Fact]
        public void LogoutEndsTheOpenDialogsAndLeavesTheLoginUsable()
        {
            string cwd = Directory.GetCurrentDirectory();
            TestDb.Fresh();
            Directory.SetCurrentDirectory(TempDir());   // QMIniFile.ini
            try
            {
                Sta(() =>
                {
                    login f = new login();
                    f.Show();
                    // 管理仓库 and, over it, the dialog whose answer logs out
                    Form outer = new Form(), inner = new Form();
                    bool returned = false, stuck = false;
                    // outer's Shown opens inner modally; returned turns true only once inner's
                    // ShowDialog comes back.
                    outer.Shown += (s, e) => { inner.ShowDialog(); returned = true; };
                    // Logout is called from inside the innermost modal dialog.
                    inner.Shown += (s, e) => f.logout();
                    // should a dialog stay in its modal loop, end the loops
                    System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 3000 };
                    guard.Tick += (s, e) => { stuck = true; Application.ExitThread(); };
                    guard.Start();
                    outer.ShowDialog();
                    guard.Dispose();
                    Assert.False(stuck);
                    Assert.True(returned);
                    // After logout the login form is shown and enabled again.
                    Assert.True(f.Visible);
                    Assert.True(f.Enabled);
                    f.Dispose();
                });
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
        }

        [Fact]
        public void SeededBossLogsInAndWrongPasswordIsRefused()
        {
            string dir = TempDir();
            string cwd = Directory.GetCurrentDirectory();
            TestDb.Fresh();
            Directory.SetCurrentDirectory(dir);   // QMIniFile.ini
            try
            {
                Sta(() =>
                {
                    login f = new login();
                    Get<ComboBox>(f, "comboBox1").Text = "admin";
                    TextBox pwd = Get<TextBox>(f, "textBox2");
                    Button button1 = Get<Button>(f, "button1");

                    pwd.Text = "wrong";
                    // A wrong password shows one message, opens no main form and leaves button1
                    // enabled.
                    Assert.Equal(1, Dialogs(() => Invoke(f, "button1_Click")));   // 密码不正确
                    Assert.Null(Program.MainFrm);
                    Assert.True(button1.Enabled);

                    // The seeded admin's password is empty; with rememberpwd checked, the login
                    // succeeds without a message and sets MainFrm and LoginedUser.
                    pwd.Text = "";
                    Get<CheckBox>(f, "rememberpwd").Checked = true;
                    Assert.Equal(0, Dialogs(() => Invoke(f, "button1_Click")));
                    Assert.NotNull(Program.MainFrm);
                    Assert.Equal("admin", ClassUser.LoginedUser.uName);
                    Assert.True(ClassUser.LoginedUser.IsBoss);
                    // remember password alone: auto login stays off
                    IniFile ini = new IniFile("QMIniFile.ini");
                    // The first section of QMIniFile.ini holds the user name in key1 and the
                    // remember flag in key3.
                    string section = ini.GetSectionNames()[0];
                    Assert.Equal("admin", ini.GetString(section, "key1", ""));
                    Assert.Equal("1", ini.GetString(section, "key3", ""));
                    Assert.Equal("", ini.GetString(section, "key4", ""));
                    // The main form is disposed here, and MainFrm is nulled in finally for the
                    // next test.
                    Program.MainFrm.Dispose();
                    f.Dispose();
                });
            }
            finally
            {
                Program.MainFrm = null;
                Directory.SetCurrentDirectory(cwd);
            }
        }
    }
}
