/*
 * Drives the login window for a local single-user store: it lists saved accounts from an INI file,
 * checks the typed name and password against the users table, and opens the main window on a
 * match. Each saved account is one INI section holding key1 as the user name, key2 as a Base64
 * form of the password, key3 as "1" when the password is remembered and key4 as "1" when auto
 * login is wanted. When a chosen entry has key4 set, timer1 counts down and then clicks the login
 * button itself; typing in either field or toggling the checkbox stops that countdown. On load the
 * form prepares the database file, starts update and registry checks on worker threads, and
 * fetches missing print templates. logout closes the other forms and shows this window again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LocalShopHelper.Objects;
using LocalShopHelper.DBTools;
using LocalShopHelper.Config;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;

namespace LocalShopHelper
{
    [ComVisible(true)]
    public partial class login : LocalShopHelper.Tools.tmpForm
    {
        /// <summary>
        /// Filling the fields can raise change handlers that switch timer1 off, so the countdown is
        /// started once more here when the loaded entry left autologin checked.
        /// </summary>
        public login()
        {
            InitializeComponent();
            namelist();
            if (autologin.Checked)
            {
                timer1.Start();
            }
        }
        /// <summary>
        /// Combo box entry: Text is what the list shows through ToString, and Value is the position
        /// of the matching INI section in GetSectionNames, as set by namelist.
        /// </summary>
        public struct item
        {
            public string Text;
            public Object Value;

            public item(string text, Object value)
            {
                Text = text;
                Value = value;
            }
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Seconds left in the auto login countdown; selectname resets it to 5 and timelogin counts
        /// it down.
        /// </summary>
        private int time = 5;      
        /// <summary>
        /// Store for the saved accounts; every method below reads or writes its sections by
        /// position or by the key1 user name.
        /// </summary>
        IniFile utl=new IniFile("QMIniFile.ini");
        

        /// <summary>
        /// Checks the credentials, then updates or adds the INI entry for this name and hands
        /// control to the main window.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
                DataTable dt;
                try
                {
                    // Disabled so a second click or a timer tick cannot start another login; every
                    // failure path turns it back on, and on success login_VisibleChanged does so
                    // when the form is shown again.
                    button1.Enabled = false;
                    if (comboBox1.Text.Length < 1)
                    {
                        Tools.Util.Question_msgbox("请输入用户名");
                        comboBox1.Focus();
                        button1.Enabled = true;
                        return;
                    }
                    string upwd = textBox2.Text;
                    // An empty password is matched against an empty stored value; any other
                    // password is compared as its MD5 hash from Tools.Util.
                    if (textBox2.Text.Length < 1)
                    {
                        dt = DBHelper.DBselect("select * from users where username=@usna and password = ''", new object[1]{comboBox1.Text});
                    }
                    else
                    {
                        string md5pwd = Tools.Util.MD5(upwd);
                        dt = DBHelper.DBselect("select * from users where username=@usna and password = @pass", new object[2] { comboBox1.Text, md5pwd });
                    }

                    if (dt.Rows.Count > 0)
                    {
                        // Every section whose key1 equals the typed name is rewritten through
                        // savename, so duplicate entries for one name all get the same flags.
                        int selections = utl.GetSectionNames().Length;
                        int selectnum = 0;
                        for (int i = 0; i < selections; i++)
                        {
                            string sectionT = utl.GetSectionNames()[i];
                            string key1 = utl.GetString(sectionT, "key1", "");
                            if (key1 == comboBox1.Text)
                            {
                                selectnum = selectnum + 1;
                                savename(sectionT,upwd);//更改
                            }
                        }
                        if (selectnum == 0)
                        {
                            int maxnum = 0;
                            if (selections > 0)
                            {
                                // Takes the number after the 7 letters of "section" in the last
                                // section name; for "section3" that is 3, so the new entry becomes
                                // "section4", and with no sections it becomes "section1".
                                string sectionT = utl.GetSectionNames()[selections - 1];
                                maxnum = int.Parse(sectionT.Substring(7, sectionT.Length - 7).ToString());
                            }
                            maxnum++;
                            utl.WriteValue("section" + maxnum, "key1", comboBox1.Text);
                            if (rememberpwd.Checked)
                            {
                                utl.WriteValue("section" + maxnum, "key2", StringToBase64String(upwd));
                                utl.WriteValue("section" + maxnum, "key3", 1);
                                utl.WriteValue("section" + maxnum, "key4", autologin.Checked ? "1" : "");
                            }
                            else
                            {
                                utl.WriteValue("section" + maxnum, "key2", "");
                                utl.WriteValue("section" + maxnum, "key3", "");
                                utl.WriteValue("section" + maxnum, "key4", "");
                            }
                        }
                        this.Hide();
                        // Only the first matching row is used; usertype and CanSeeInPrice are
                        // turned into flags by comparing with 1.
                        ClassUser user = new ClassUser(Convert.ToInt32(dt.Rows[0]["id"]),
                            dt.Rows[0]["username"].ToString(), dt.Rows[0]["password"].ToString(),
                            Convert.ToInt32(dt.Rows[0]["usertype"]) == 1, Convert.ToInt32(dt.Rows[0]["CanSeeInPrice"]) == 1);
                        ClassUser.LoginedUser = user;
                        Program.MainFrm = new newMain();
                        // The main window keeps this form so logout can show it again instead of
                        // creating a new one.
                        Program.MainFrm.loginFrm = this;
                        Program.MainFrm.Show();
                    }
                    else
                    {
                        // The countdown text is cleared and the password selected so the user can
                        // retype it.
                        label4.Text = "";
                        Tools.Util.Error_msgbox("密码不正确");
                        textBox2.Select(0, textBox2.Text.Length);
                        button1.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    Tools.Util.Error_msgbox(ex.Message);
                    textBox2.SelectAll();
                    button1.Enabled = true;
                }
        }

        /// <summary>
        /// Enter in the password box logs in, going through the same checks as a click.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                button1.PerformClick();
            }
        }

        /// <summary>
        /// Enter in the name box moves on to the password box.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox2.Focus();
            }
        }

        /// <summary>
        /// Auto login is offered only while the password is remembered; unchecking remember also
        /// unchecks autologin, so key4 is never saved as "1" without key3.
        /// </summary>
        private void checkEnd()
        {
            if (rememberpwd.Checked == true)
            {
                autologin.Visible = true;
                autologin.Enabled = true;
            }
            else
            {
                autologin.Checked = false;
                autologin.Visible = false;
                autologin.Enabled = false;
            }
        }

        private void rememberpwd_CheckedChanged(object sender, EventArgs e)
        {
            checkEnd();
        }


        /// <summary>
        /// If the database file is missing it is copied from FileDb.db in the startup folder; when
        /// that copy fails the form closes and none of the later steps run.
        /// </summary>
        private void login_Load(object sender, EventArgs e)
        {
            //登陆DB         
            try
            {
                if (!File.Exists(Appconfig.datasource))
                {

                    File.Copy(Application.StartupPath + "\\FileDb.db", Appconfig.datasource);
                }
            }
            catch (Exception ex)
            {
                Tools.Util.Error_msgbox(ex.Message);
                this.Close();
                return;
            }
            NeedMax = false;
            System.Threading.Thread itd = new System.Threading.Thread(autoupdate);
            itd.Start();

            //软注册自动登录
            Tools.SoftReg softinfo = new Tools.SoftReg();
            // Reads three registry values, decodes the name and password, and calls InitLogin only
            // when the stored QMN matches the number from SoftReg; this runs apart from the UI
            // thread and its outcome is not used here.
            System.Threading.Thread rtd = new System.Threading.Thread(() =>
            {
                Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Zenravik", true);
                if (k != null && k.GetValue("QMN") != null && k.GetValue("QMU") != null && k.GetValue("QMP") != null)
                {
                    string rNum = k.GetValue("QMN").ToString();
                    string username = Tools.Utools.Decode(k.GetValue("QMU").ToString());
                    string password = Tools.Utools.Decode(k.GetValue("QMP").ToString());
                    if (rNum == softinfo.getRNum())
                    {
                        Tools.Utools.InitLogin(username, password);
                    }
                }
            });
            rtd.Start();
            // The UI thread waits 100 ms before checking the print templates.
            System.Threading.Thread.Sleep(100);
            this.downPriTem();
            
        }

        /// <summary>
        /// Collects a download address for each report template missing from the Report folder and,
        /// if any, opens a minimized window hosting a downTem control with that list; any error
        /// here is ignored.
        /// </summary>
        private void downPriTem()
        {
            try
            {
                if (!Directory.Exists(Application.StartupPath + @"\Report\backup\"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Report\backup\");
                }
                List<string> downLoads = new List<string>();
                if (!File.Exists(Application.StartupPath + @"\Report\销售出货单.qmr"))
                {
                    downLoads.Add("http://www.zenravik.example/update/Report/销售出货单.dll");
                }

                if (!File.Exists(Application.StartupPath + @"\Report\销售退货单.qmr"))
                {
                    downLoads.Add("http://www.zenravik.example/update/Report/销售退货单.dll");
                }

                if (!File.Exists(Application.StartupPath + @"\Report\采购进货单.qmr"))
                {
                    downLoads.Add("http://www.zenravik.example/update/Report/采购进货单.dll");
                }

                if (!File.Exists(Application.StartupPath + @"\Report\采购进货单2.qmr"))
                {
                    downLoads.Add("http://www.zenravik.example/update/Report/采购进货单2.dll");
                }

                if (!File.Exists(Application.StartupPath + @"\Report\采购退货单.qmr"))
                {
                    downLoads.Add("http://www.zenravik.example/update/Report/采购退货单.dll");
                }

                if (!File.Exists(Application.StartupPath + @"\Report\采购退货单2.qmr"))
                {
                    downLoads.Add("http://www.zenravik.example/update/Report/采购退货单2.dll");
                }

                if (!File.Exists(Application.StartupPath + @"\Report\调货单.qmr"))
                {
                    downLoads.Add("http://www.zenravik.example/update/Report/调货单.dll");
                }

                if (!File.Exists(Application.StartupPath + @"\Report\调账单.qmr"))
                {
                    downLoads.Add("http://www.zenravik.example/update/Report/调账单.dll");
                }
                if (!File.Exists(Application.StartupPath + @"\Report\拆件单.qmr"))
                {
                    downLoads.Add("http://www.zenravik.example/update/Report/拆件单.dll");
                }
                int len = downLoads.Count;
                if (len > 0)
                {
                    Objects.downTem dt = new LocalShopHelper.Objects.downTem(downLoads);
                    // The window is shown without a modal loop, so loading the login form goes on
                    // while it runs.
                    Form fm = new Form() { Text = "正在下载打印模板", ClientSize = new System.Drawing.Size(571, 144), ShowIcon = false, Controls = { dt }, StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false, WindowState = FormWindowState.Minimized };
                    fm.Show();
                }
            }
            catch
            {
            }

        }

        private void autoupdate()
        {
            try
            {
                DataTable dt = Tools.Utools.userserver.GetUpdate();
                DirectoryInfo ddir = new DirectoryInfo(Application.StartupPath);
                FileInfo[] fs = ddir.GetFiles();
                List<string> uoLoads = new List<string>();
                string url = Tools.Utools.userserver.geturl();
                foreach (DataRow row in dt.Rows)
                {
                    int tmp = 0;
                    foreach (FileInfo fItem in fs)
                    {

                        // Only the bare file name is kept, so a row name is matched without its
                        // folder and without regard to case.
                        var temp = FileVersionInfo.GetVersionInfo(fItem.FullName).FileName.Split('\\', '/');
                        var ts = temp[temp.Length - 1];
                        if (row["name"].ToString().Trim().ToLower() == ts.ToLower())
                        {
                            tmp++;
                            string fileV = FileVersionInfo.GetVersionInfo(fItem.FullName).FileVersion;
                            if (row["version"].ToString().Trim() != fileV)
                            {
                                uoLoads.Add(url + row["name"].ToString().Trim());
                            }
                        }
                    }
                    if (tmp == 0)
                    {
                        uoLoads.Add(url + row["name"].ToString().Trim());
                    }
                }

                // The queued list is used only to decide whether to ask; update.exe is started
                // without it and the application then exits.
                if (uoLoads.Count > 0)
                {


                    if (Tools.Util.YesNo_msgbox("检查有新版本，是否马上升级!"))
                    {
                        string exeurl = System.Windows.Forms.Application.StartupPath + "\\update.exe";
                        if (File.Exists(exeurl))
                        {
                            System.Diagnostics.Process.Start(exeurl);
                            Application.ExitThread();
                            Application.Exit();
                        }
                        else
                        {
                            Tools.Util.Error_msgbox("升级程序不存在");
                        }
                    }
                }
            }
            catch
            {

            }
        }

        #region 对字符串进行Base64编码
        /// <summary>
        /// Encodes the password as gb2312 bytes and then Base64; for "ab" the bytes 0x61 0x62 give
        /// "YWI=". DecodingString undoes this when the same encoding is passed.
        /// </summary>
        public string StringToBase64String(string value)
        {
            byte[] bytes = System.Text.Encoding.GetEncoding("gb2312").GetBytes(value);
            return Convert.ToBase64String(bytes);//使用gb2312编码，与DecodingString读回时相同
        }
        #endregion

        /// <summary>
        /// Rewrites the password and flag keys of one existing section from the current checkboxes;
        /// key1 is left as it is.
        /// </summary>
        private void savename(string section, string upwd)
        {
            if (rememberpwd.Checked == true)
            {
                utl.WriteValue(section, "key2", StringToBase64String(upwd));
                utl.WriteValue(section, "key3", 1);
            }
            else
            {
                utl.WriteValue(section, "key2", "");
                utl.WriteValue(section, "key3", "");
            }
            if (autologin.Checked == true)
            {
                utl.WriteValue(section, "key4", 1);
            }
            else
            {
                utl.WriteValue(section, "key4", "");
            }
        }
        /// <summary>
        /// Adds one item per section in GetSectionNames order, so each item's Value is the index
        /// that selectname and delname pass back; the first entry is then loaded and selected.
        /// </summary>
        private void namelist()
        {
            int selections = utl.GetSectionNames().Length;

            if (selections > 0)
            {
                for (int i = 0; i < selections; i++)
                {
                    string sectionT = utl.GetSectionNames()[i];
                    string key1 = utl.GetString(sectionT, "key1", "");
                    comboBox1.Items.Add(new item(key1, i));
                }

                selectname(0);
                comboBox1.SelectedIndex = 0;
            }
            else
            {
                // With no saved accounts checkEnd runs so the auto login box starts hidden.
                comboBox1.Text = "";
                checkEnd();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
           
            timelogin();
        }

        /// <summary>
        /// Called once per timer1 tick at 1000 ms; from 5 the label shows 4, 3, 2, 1 and then 0,
        /// and at 0 the login button is clicked, about five seconds after the start.
        /// </summary>
        private void timelogin()
        {
           
                time = time - 1;
                label4.Text = time + "秒后自动登陆";
                if (time == 0)
                {
                    button1.PerformClick();
                    timer1.Enabled = false;
                }
                else
                {
                    // Switching the timer off and on again restarts its interval from this tick.
                    timer1.Enabled = false;
                    timer1.Enabled = true;
                }
            
        }

        /// <summary>
        /// Loads the section at this index into the fields: the name, the decoded password when
        /// key3 is "1", and a fresh 5 second countdown when key4 is "1".
        /// </summary>
        private void selectname(int num)
        {
            string sectionT = utl.GetSectionNames()[num];
            string key1 = utl.GetString(sectionT, "key1", "");
            string key3 = utl.GetString(sectionT, "key3", "");
            string key4 = utl.GetString(sectionT, "key4", "");
            comboBox1.Text = key1;
            if (key3 == "1")
            {
                textBox2.Text = DecodingString(utl.GetString(sectionT, "key2", ""), System.Text.Encoding.GetEncoding("gb2312"));
                rememberpwd.Checked = true;
            }
            else
            {
                textBox2.Text = "";
                rememberpwd.Checked = false;
                autologin.Enabled = false;
            }
            if (key4 == "1")
            {
                label4.Text = "5秒后自动登陆";
                time = 5;
                timer1.Enabled = true;
                autologin.Checked = true;

            }
            else
            {

                timer1.Enabled = false;
                label4.Text = "";
                autologin.Checked = false;
            }
        }

        /// <summary>
        /// Looks entries up by user name instead of index; if several sections share the name the
        /// last one wins, and with no match the password and both checkboxes are cleared.
        /// </summary>
        private void selectname(string keyname)
        {
            int selections = utl.GetSectionNames().Length;
            int selectnum = 0;
            for (int i = 0; i < selections; i++)
            {
                string sectionT = utl.GetSectionNames()[i];
                string key1 = utl.GetString(sectionT, "key1", "");
                if (key1 == keyname)
                {
                    selectnum++;
                    string key3 = utl.GetString(sectionT, "key3", "");
                    string key4 = utl.GetString(sectionT, "key4", "");
                    

                    if (key3 == "1")
                    {
                        textBox2.Text = DecodingString(utl.GetString(sectionT, "key2", ""), System.Text.Encoding.GetEncoding("gb2312"));
                        rememberpwd.Checked = true;
                    }
                    else
                    {
                        textBox2.Text = "";
                        rememberpwd.Checked = false;
                    }
                    if (key4 == "1")
                    {
                        time = 5;
                        timer1.Enabled = true;
                        autologin.Checked = true;
                    }
                    else
                    {
                        timer1.Enabled = false;
                        autologin.Checked = false;
                    }
                }
            }
            if (selectnum == 0)
            {
                textBox2.Text = "";
                rememberpwd.Checked = false;
                autologin.Checked = false;
            }
        }

        #region  将Base64编码的字符串解码成字符串
        public string DecodingString(string Base64String, System.Text.Encoding Ens)
        {
            return Ens.GetString(Convert.FromBase64String(Base64String));
        }
        #endregion

        /// <summary>
        /// Removes the selected saved account after confirmation; it is wired to the hidden button3
        /// Click event in the designer, and any error, including none being selected, is shown as a
        /// message.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                label4.Text = "";
                timer1.Enabled = false;
                if (MessageBox.Show("确定要删除此记录?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    login.item namelist = (login.item)comboBox1.SelectedItem;

                    delname(int.Parse(namelist.Value.ToString()));
                    textBox2.Text = "";
                }
            }
            catch (Exception ex)
            {
                Tools.Util.Error_msgbox(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the section at this index and then rebuilds the combo box, because the item
        /// Values are positions that shift once a section is gone.
        /// </summary>
        private void delname(int num)
        {
            string sectionT = utl.GetSectionNames()[num];
            utl.DeleteKey(sectionT, "key1");
            utl.DeleteKey(sectionT, "key2");
            utl.DeleteKey(sectionT, "key3");
            utl.DeleteKey(sectionT, "key4");
            login.item selectedItem = (login.item)comboBox1.SelectedItem;

            utl.DeleteSection(sectionT);
            comboBox1.Items.Clear();
            namelist();
        }

        /// <summary>
        /// Any change to auto login stops a running countdown; it starts again only when an entry
        /// with key4 is loaded.
        /// </summary>
        private void autologin_CheckedChanged(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            label4.Text = "";
        }



        /// <summary>
        /// Closing ends the whole application, not just this form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {            
          
            Application.Exit();
        }

        /// <summary>
        /// Editing the password cancels the countdown so a changed value is not submitted on its
        /// own.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            label4.Text = "";
        }

        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            label4.Text = "";
        }

        /// <summary>
        /// Each time an entry is picked its stored values replace the current fields and the
        /// countdown starts again if that entry has key4 set.
        /// </summary>
        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            label4.Text = "";
            timer1.Enabled = false;
            login.item namelist = (login.item)comboBox1.SelectedItem;
            selectname(int.Parse(namelist.Value.ToString()));
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.zenravik.example");
        }

        /// <summary>
        /// Keeps the login button usable only while the form is visible, which re-enables it after
        /// a successful login once logout shows the form again.
        /// </summary>
        private void login_VisibleChanged(object sender, EventArgs e)
        {
            button1.Enabled = this.Visible;
        }

        public void logout()
        {
            // A dialog still in ShowDialog is closed, not disposed: Mono ends its modal loop and
            // enables the forms it disabled only when it closes. Closing takes it out of OpenForms,
            // so the forms are gone through from a copy, the last opened first (Mono ignores Close
            // on a form that a later dialog has disabled).
            Form[] forms = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
            for (int i = forms.Length - 1; i >= 0; i--)
            {
                Form frm = forms[i];
                // The login form itself is kept open because it is shown again below.
                if (!(frm is login))
                {
                    if (frm.Modal) frm.Close(); else frm.Dispose();
                }
            }
            // The password is cleared so the next login has to retype it or choose a saved entry
            // again.
            this.Show();
            this.textBox2.Text = string.Empty;
            this.textBox2.Focus();
        }


    }
}
