/*
 * Serves as a startup form where the user can log in, register or skip, while a background thread
 * checks for updates. On load it starts autoupdate on its own thread and centres the form.
 * autoupdate compares each file listed by Utools.userserver.GetUpdate with the files in the
 * startup folder by name and file version and, if any differ or are missing, offers to launch
 * update.exe and exit. usign checks the input, queries userinfo, stores the credentials through
 * writereg and then either closes the form or opens step, depending on the QMS registry value.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;
using System.IO;

namespace LocalShopHelper
{
    public partial class firstSet : Form
    {
        Utools t = new Utools();
        /// <summary>
        /// Supplies the value that writereg stores under QMN.
        /// </summary>
        SoftReg softinfo = new SoftReg();
        public firstSet()
        {
            InitializeComponent();
        }
        private void firstSet_Load(object sender, EventArgs e)
        {
            // The server call and file scan run off the UI thread, so the form appears without
            // waiting for them.
            Thread p = new Thread(new ThreadStart(autoupdate));
            p.Start();
        
            int x, y;
            // Centres on a maximized window's size with integer division, e.g. width 1280 and form
            // width 385 give 640 - 192 = 448.
            x = SystemInformation.PrimaryMonitorMaximizedWindowSize.Width / 2 - this.Width / 2;
            y = SystemInformation.PrimaryMonitorMaximizedWindowSize.Height / 2 - this.Height / 2; 
            this.DesktopLocation = new Point(x, y);
        }
        private void autoupdate()
        {
            // Any exception from the server call or the file version reads is swallowed, so a
            // failed check leaves the form as it is without a message.
            try
            {
                DataTable dt = Utools.userserver.GetUpdate();
                System.IO.DirectoryInfo fi = new System.IO.DirectoryInfo(Application.StartupPath);
                System.IO.FileInfo[] finfo = fi.GetFiles();
                List<string> urllist = new List<string>();
                string url = Utools.userserver.geturl();
                foreach (DataRow r in dt.Rows)
                {
                    int isContain = 0;
                    foreach (System.IO.FileInfo f in finfo)
                    {
                        // The file name is the last segment after splitting on either separator,
                        // e.g. "C:\app\a.dll" gives "a.dll"; the comparison below is exact and
                        // case-sensitive.
                        string[] s = FileVersionInfo.GetVersionInfo(f.FullName).FileName.Split('\\', '/');
                        string filename = s[s.Length - 1];
                        if (r["name"].ToString().Trim() == filename)
                        {
                            isContain++;
                            string version = FileVersionInfo.GetVersionInfo(f.FullName).FileVersion;
                            // Versions are compared as strings, so any difference, older or newer,
                            // queues the file.
                            if (r["version"].ToString().Trim() != version)
                            {
                                urllist.Add(url + r["name"].ToString().Trim());
                            }
                        }
                    }

                    // A count of zero means no local file has this name, so the file is queued as
                    // new.
                    if (isContain == 0)
                    {
                        urllist.Add(url + r["name"].ToString().Trim());
                    }
                }
                // Only whether the list is non-empty decides the prompt.
                if (urllist.Count > 0)
                {
                    if (Util.YesNo_msgbox("检查有新版本，是否马上升级!"))
                    {
                      String updatepath=  Application.StartupPath+ "\\update.exe";
                      if (System.IO.File.Exists(updatepath))
                      {
                          Process.Start(updatepath);
                          // Both calls end the message loops, so this application closes once the
                          // updater has started.
                          Application.ExitThread();
                          Application.Exit();
                      }
                      else
                      {
                          Util.Error_msgbox("升级程序不存在");
                      }
                    }        
                }

            }
            catch
            {
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {

            // The form is hidden rather than closed before step opens with s and l both set to 1.
            this.Hide();
            
            step frm2 = new step();
            frm2.s = 1; //第一步
            frm2.l = 1;
            frm2.Show();

        }

        private void lblReg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Hide();
            // Unlike the skip button, this leaves s and l at whatever step sets itself.
            step frm2 = new step();
            frm2.Show();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            
            // The login button and Enter in either text box all go through usign.
            usign();
                
        }
        private void usign()
        {
            string usign = txtName.Text.Trim();
            string pwd = txtPwd.Text.Trim();

            // Inputs are trimmed first, so a name or password made only of spaces counts as empty.
            if (usign.Length == 0)
            {
                Util.Question_msgbox("请输入用户名");
                txtName.Focus();
                return;
            }
            if (pwd.Length == 0)
            {
                Util.Question_msgbox("请输入密码");
                txtPwd.Focus();
                return;
            }
            // The password goes through Util.MD5 before the query; at least one returned row means
            // the name and password were accepted.
            DataTable dt = Utools.userserver.userinfo(usign,Util.MD5(pwd));
            if (dt.Rows.Count > 0)
            {
                // Status "0" or "1" logs in, "2" shows the locked message, and any other value
                // returns with no message at all.
                if (dt.Rows[0]["status"].ToString() == "0" || dt.Rows[0]["status"].ToString() == "1")
                {
                    // writereg runs first and creates the key when it is absent, so the OpenSubKey
                    // below finds it; the trimmed password is stored, not its hash.
                    writereg(usign, pwd, softinfo.getRNum());
                    Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Zenravik", true);
                    // A QMS value of "1" closes this form; any other value, or none, opens step
                    // with s set to 1.
                    if (regkey.GetValue("QMS") != null)
                    {
                        if (regkey.GetValue("QMS").ToString() == "1")
                        {
                            regkey.Close();
                            this.Close();
                        }
                        else
                        {
                            regkey.Close();
                            this.Hide();
                            step frm2 = new step();
                            frm2.s = 1;
                            frm2.Show();
                        }
                    }
                    else
                    {
                        regkey.Close();
                        this.Hide();
                        step frm2 = new step();
                        frm2.s = 1;//第一步

                        frm2.Show();
                    }
                }
                else if (dt.Rows[0]["status"].ToString() == "2")
                {
                    Util.Question_msgbox("用户已被锁定,请与客服联系");
                }
            }
            else
            {
                Util.Question_msgbox("用户名或密码错误");
            }
        }
        private void writereg(String username, String pwd, String str)
        {
            Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Zenravik", true);
            // OpenSubKey with write access returns null when the key does not exist, so it is
            // created here.
            if (regkey == null)
            {
                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Zenravik");//新建一个SOFTWARE下的子项
            }
            regkey.SetValue("QMN", str);
            // The name and password each pass through Utools.Encode before they are stored.
            regkey.SetValue("QMU", Utools.Encode(username));
            regkey.SetValue("QMP", Utools.Encode(pwd));
            regkey.Close();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box submits at once; if the password is still empty, usign asks
            // for it and moves focus there.
            if (e.KeyCode == Keys.Enter)
            {
                usign();
            }
        }

        private void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                usign();
            }
        }
    } 
}
