/*
 * Main shell window: a toolbar of page buttons and a tray icon sit above one content panel,
 * panel1. Each toolbar button or home-page picture goes through AddControl, which swaps the page
 * control shown in panel1. The page objects are kept in fields and reused on later visits. On load
 * the form reads column settings, opens the home page, removes toolbar buttons the logged-in user
 * may not use, and copies shop and print settings into Appconfig. When the user closes the window,
 * saved settings decide whether it hides to the tray or runs GoOut, which may upload bills, may
 * back up the database and then exits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Config;
using System.Threading;

namespace LocalShopHelper
{
    public partial class newMain : tmpForm
    {
        //定义
        #region  定义变量

        public BillType BillTypeSelectIndex = BillType.Sale;//销售单默认的IndexTab选择
        public login loginFrm;
        //窗体
        ProFrm pfrm;
        /// <summary>
        /// Each page field here is created on its first visit and then kept, so going back to a
        /// page reuses the same instance and whatever state it holds. memfrm is the exception:
        /// meminfo rebuilds it on every visit.
        /// </summary>
        StockPage _stockPage;  //采购管理
        ClientAdmin cf;    //客户管理 
        shopInformation shinfo;    //系统设置
        SalePage newSalePage;   //销售管理
        memberinfo memfrm; //会员服务
        BillStory MainBillStory;//历史单据
        money.mainPage mp;
        FirstpageControl  fsp;
        private SoftReg softinfo = new SoftReg();
        #endregion

        public newMain()
        {
            InitializeComponent();
            // OpenForms lists only forms that have been shown, and this instance has not been
            // shown yet inside its constructor. A match named "newMain" is therefore another,
            // already running main window.
            foreach (Form myOpenedForm in Application.OpenForms)
            {
                if (myOpenedForm.Name == "newMain")
                {
                    // The existing window is made visible again (it may be hidden to the tray) and
                    // focused. This instance then disposes its own tray icon so a second icon does
                    // not stay in the tray, and disposes itself.
                    myOpenedForm.Visible = true;
                    myOpenedForm.Activate();
                    this.notifyIcon1.Dispose();
                    base.Dispose();
                    break;

                }
            }
        }
        //End定义

        #region  商品管理相关
        /// <summary>
        /// 库存管理
        /// </summary>
        private void stock_Click(object sender, EventArgs e)
        {
            BillTypeSelectIndex = BillType.Sale;
            // The first visit creates ProFrm and shows it. Later visits show the cached one and
            // rerun prosearch on its current page, so the product list is refreshed instead of
            // showing stale rows.
            if (pfrm == null)
            {
                pfrm = new ProFrm();
                AddControl(pfrm);
            }
            else
            {
                AddControl(pfrm);
                pfrm.productHome1.prosearch(pfrm.productHome1.toolPages1.ThisPage);
            }
            pfrm.SelectedIndex = 0;
        }

        void toolclick(object sender)
        {
            // Marks the clicked item with Tag "1" and the selected background image, and clears
            // Tag and background on every other toolbar item. At most one item therefore looks
            // selected afterwards.
            foreach (ToolStripLabel t in toolStrip1.Items)
            {
                if (t == sender)
                {
                    t.Tag = "1";
                    t.BackgroundImage = LocalShopHelper.Properties.Resources.selected;
                }
                else
                {
                    t.Tag = "";
                    t.BackgroundImage = null;              
                }
            }
        }
       

        //商品管理 树型导航
        private void listBox1_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        private void nbtDELfan_Click(object sender, EventArgs e)
        {
        }

        //会员服务 树型导航
        private void tbClinet_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        

        private void nbtADDfan_Click(object sender, EventArgs e)
        {
            添加方案 fan = new 添加方案();
            fan.Show();
        }
        #endregion

     
        private void buy_Click(object sender, EventArgs e)
        {
            // This sets the bill type to Stock, which the purchase page sees, while the sale,
            // product and home handlers set it to Sale.
            BillTypeSelectIndex = BillType.Stock;
            if (_stockPage == null)
            {
                _stockPage = new StockPage();
            }
            AddControl(_stockPage);
            _stockPage.tabControl1.SelectedIndex = 0;
            // The tab index was set to 0 just before this check, so on this path the
            // purchase-entry tab gets focus in its search box.
            if (_stockPage.tabControl1.SelectedIndex == 0 )
            {
                _stockPage.goodsInandReback1.searchText1.textBox1.Focus();
               // When the product table is empty, there is nothing to purchase yet. The
               // new-product flow is opened at once, with an empty string as its argument.
               int c = Convert.ToInt32(DBHelper.DBselect("select count(*) from [product]").Rows[0][0]);
                if (c == 0)
                {
                    _stockPage.goodsInandReback1.AddNewProduct(string.Empty);
                }
            }

        }


        //客户管理
        private void client_Click(object sender, EventArgs e)
        {
            if (cf == null)
            {
                cf = new ClientAdmin();
            }           
            AddControl(cf);
            // The cached ClientAdmin is refreshed with Bigref on every visit, not only when it is
            // created.
            cf.Bigref();
        }
        private bool checkChildFrmExist(string childFrmName)
        {
            // Searches the MDI children by Name. On a match it restores the form if it is
            // minimized, brings it to the front and returns true; otherwise it returns false.
            foreach (Form f in this.MdiChildren)
            {
                if (f.Name == childFrmName)
                {
                    if (f.WindowState == FormWindowState.Minimized)
                        f.WindowState = FormWindowState.Normal;
                    f.Activate();
                    return true;
                }
            }
            return false;
        }

        //系统设置
        private void set_Click(object sender, EventArgs e)
        {
            if (shinfo == null)
            {
                shinfo = new shopInformation();             
            }
            AddControl(shinfo);
        }
        //主窗体
        private void newMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The shared database connection is closed before the tray icon is disposed and the
            // application exits.
            DBHelper.Dbconn.Close();
            notifyIcon1.Dispose();
            Application.Exit();
        }

        /// <summary>
        /// 销售单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sale_Click(object sender, EventArgs e)
        {
            BillTypeSelectIndex = BillType.Sale;
            // The sale page is created once. Each visit resets it to its first tab and puts the
            // cursor in the sale search box, so scanning or typing can start at once.
            if (newSalePage == null)
            {
                newSalePage = new SalePage();
            }
            AddControl(newSalePage);
            newSalePage.tabControl1.SelectedIndex = 0;
            newSalePage.saleOut1.searchText1.textBox1.Focus();
        }



        //窗口载入 
        private void AddControl(Control cont)
        {
            // panel1 normally holds just one page. A control of another type is hidden and
            // removed. If a control of the same type as cont is already there, the method returns
            // early, so the page is not added twice and the toolbar check marks are left as they
            // are.
            foreach (Control con in panel1.Controls)
            {
                if (!(con is ToolStrip))
                {
                    if (con.GetType() != cont.GetType())
                    {
                        // hidden while kept, so that showing it again raises VisibleChanged and its lists reload
                        con.Visible = false;
                        panel1.Controls.Remove(con);
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // Every toolbar button is unchecked before the new page is added. This is why callers
            // such as the home-page picture handlers set Checked on their own button after calling
            // AddControl.
            foreach (ToolsButton item in toolStrip1.Items)
            {
                item.Checked = false;
            }
            panel1.Controls.Add(cont);
            cont.Visible = true;
            // Dock Fill decides the final layout; the size taken from the client area only applies
            // until docking lays the control out.
            Size tmp = new Size(this.ClientSize.Width, this.ClientSize.Height);
            cont.Dock = DockStyle.Fill;
            cont.Name = "richTextBox1";
            cont.Size = tmp;
            cont.TabIndex = 4;

        }

        //主窗体关闭
        private void newMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // Only a close started by the user is intercepted. Other close reasons, such as
            // Application.Exit or a Windows shutdown, pass through unchanged.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                setxml xml = new setxml();
                Dictionary<string, int> dic = xml.loadxml();
                // With no saved settings, the close is cancelled and the cue dialog asks what to
                // do. Its info event is wired to isclose, so choosing that option hides the window
                // instead of closing it.
                if (dic == null)
                {
                    e.Cancel = true;
                    cue confing = new cue();
                    confing.info += new note(isclose);
                    confing.ShowDialog();
                }
                else
                {
                    // The dictionary indexer throws KeyNotFoundException if the "remember" or
                    // "close" key is missing, so loadxml must return both keys whenever it returns
                    // a dictionary. A remember value of 0 means ask each time, just as when no
                    // settings exist.
                    if (dic["remember"] == 0)
                    {
                        e.Cancel = true;
                        cue confing = new cue();
                        confing.info += new note(isclose);
                        confing.ShowDialog();
                        return;
                    }

                    // With remember set, a close value of 0 cancels the close and hides the window
                    // to the tray. Any other value runs GoOut and exits for real.
                    if (dic["close"] == 0)
                    {
                        e.Cancel = true;
                        this.isclose();

                    }
                    else
                    {
                        this.GoOut();
                    }
                }
            }
        }


        //关闭主窗体 不退出
        void isclose()
        {
            // Only the window is hidden. The tray icon stays, and showF or the tray menu brings
            // the window back.
            this.Hide();
        }



        /// <summary>
        /// 退出程序
        /// </summary>
        public void GoOut()
        {
            //先上传信息
            if (Utools.isLogin)
            {
                // The upload runs on a new thread, and this thread waits only 100 ms before going
                // on to the backup and Application.Exit.
                Thread uploadThread = new Thread(new ThreadStart(delegate
                {
                    try
                    {

                        // The query selects the bill headers with djtype 1 or 2 that are still
                        // flagged upload = 0, joined with the client name, the warehouse name and
                        // the plan name.
                        DataTable dt = DBHelper.DBselect(@"SELECT DJ_title.ID,DJ_title.opt_name, DJ_title.Make_time, DJ_title.djtype, DJ_title.dj_pin, DJ_title.Zhongjinger, DJ_title.Zhekou, DJ_title.status, 
                      DJ_title.Jiaoyi_time,DJ_title.printcount, DJ_title.sm, DJ_title.FanganID, clients.clientname, dzfangan.FANGAN_name, Changku.changkuname
FROM         DJ_title LEFT OUTER JOIN
                      clients ON DJ_title.To_ID = clients.id LEFT OUTER JOIN
                      Changku ON DJ_title.From_ID = Changku.ID LEFT OUTER JOIN
                      dzfangan ON DJ_title.FanganID = dzfangan.ID where djtype in (1,2) and DJ_title.upload = 0");

                        Utools.userserver.uploadinfo(dt, Utools.username, Utools.pwd);
                        // This line runs only if uploadinfo did not throw, and it sets upload = 1
                        // on every DJ_title row, not only on the rows just sent. Any exception is
                        // swallowed, so a failed upload leaves the flags as they were.
                        DBHelper.ExecuteNonQuery("update DJ_title set upload=1");
                    }
                    catch
                    {
                    }

                }));
                uploadThread.Start();
                Thread.Sleep(100);
            }

            //开始备份
            DataTable autodatacopysetting = DBHelper.DBselect("select * from sysconfig");

            try
            {
                // sysconfig row 0 drives the backup: column 0 must be "1" to enable it, and column
                // 1 picks the schedule. "day" backs up on every exit, "week" only on a Monday, and
                // any other value only on the last day of the month.
                if (autodatacopysetting.Rows.Count > 0)
                {
                    if (autodatacopysetting.Rows[0][0].ToString() == "1")
                    {
                        if (autodatacopysetting.Rows[0][1].ToString() == "day")
                        {
                            datacopy();
                        }
                        else if (autodatacopysetting.Rows[0][1].ToString() == "week")
                        {
                            if (this.week() == 1)
                            {
                                datacopy();
                            }
                        }
                        else if (DateTime.Now.ToString("yyyy-MM-dd") == this.month())
                        {
                            datacopy();
                        }
                    }
                }
            }
            catch
            {
            }


            // The tray icon is disposed before Application.Exit so its image does not linger in
            // the tray after the process ends.
            notifyIcon1.Dispose();
            try
            {
                Application.Exit();
            }
            catch
            { }
        }
        private void datacopy()
        {
            Thread copyThread = new Thread(new ThreadStart(delegate
            {
                // The backup goes to StartupPath\database\<yyyy-MM-dd>\data_<yyyyMMdd>.bak, and
                // the dated folder is created if needed.
                string path = Application.StartupPath + "\\database\\" + DateTime.Now.ToString("yyyy-MM-dd");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = path + "\\data_" + DateTime.Now.ToString("yyyyMMdd") + ".bak";
                try
                {
                    // File.Copy without overwrite throws if the target already exists, and the
                    // catch swallows that. A second backup on the same day therefore keeps the
                    // first file.
                    File.Copy(Appconfig.datasource, path);
                }
                catch
                { }
                finally
                {
                    // The shared connection is closed in finally whether or not the copy
                    // succeeded.
                    DBHelper.Dbconn.Close();
                }
            }));
            copyThread.Start();
            Thread.Sleep(100);
        }
        private int week()
        {
            // Maps the DayOfWeek name to 1 for Monday through 7 for Sunday, unlike the DayOfWeek
            // enum, where Sunday is 0. GoOut compares the result with 1 to back up weekly on
            // Mondays.
            DateTime now = DateTime.Today;
            string Weekend = now.DayOfWeek.ToString();
            int week = 0;
            switch (Weekend)
            {
                case "Monday":
                    week = 1;
                    break;
                case "Tuesday":
                    week = 2;
                    break;
                case "Wednesday":
                    week = 3;
                    break;
                case "Thursday":
                    week = 4;
                    break;
                case "Friday":
                    week = 5;
                    break;
                case "Saturday":
                    week = 6;
                    break;
                case "Sunday":
                    week = 7;
                    break;
            }
            return week;
        }
        private string month()
        {
            DateTime timeStamp = DateTime.Now;
            // The last day of the month is the first day plus one month minus one day. For a
            // 30-day month, day 1 becomes day 1 of the next month, and one day earlier is day 30.
            // The result is formatted yyyy-MM-dd to match the comparison in GoOut.
            DateTime fristDayOfMonth = new DateTime(timeStamp.Year, timeStamp.Month, 1);
            DateTime lastDayOfMonth = fristDayOfMonth.AddMonths(1).AddDays(-1);
            return lastDayOfMonth.ToString("yyyy-MM-dd");
        }





        //从系统托盘恢复
        private void showF()
        {

            // Show undoes the Hide from isclose. A minimized window is also restored to Normal, or
            // it would stay on the taskbar only.
            this.Show();
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
        }
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            showF();
        }
        private void 显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showF();
        }
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.GoOut();
        }
        private void 帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 aboxF = new AboutBox1();
            aboxF.Show();
        }

        //窗体加载是的一些数据
        private void newMain_Load(object sender, EventArgs e)
        {
            // UserColnms.Colnms is cleared first so that loading again does not duplicate entries.
            // Each autotype row adds a Colnm whose third argument is true when isdisplay is 0.
            base.winmax();

            #region 载入显示列配置
            //载入需要显示的列

            DataTable dt = DBHelper.DBselect("select * from autotype");
            UserColnms.Colnms.Clear();
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow r in dt.Rows)
                {
                    UserColnms.Colnms.Add(new Colnm(r["cnname"].ToString(), r["Filedname"].ToString(), Convert.ToInt32(r["isdisplay"]) == 0));
                }
            }
             #endregion

            // The home page is opened first, so the panel already has content before the
            // permission checks below run.
            FirstPage_Click(sender, e);


            //判断登陆用户的 权限 如果不是老板就隐藏会员服务和 系统设定 按钮
            if (!ClassUser.LoginedUser.IsBoss)
            {
                // Disposing a button takes it off the toolbar. Non-boss users lose member
                // services, system settings and finance, and users who may not see purchase prices
                // lose the purchase button.
                member.Dispose();
                set.Dispose();
                toolStripButton1.Dispose();
            }
            if (!ClassUser.LoginedUser.CanSeeInPrice)
            {
                buy.Dispose();
            }
            loadShopinformation();

        }
        public void loadShopinformation()
        {
            // Only the first shopinformation row is read, and its values are trimmed into
            // Appconfig. With no rows, the Appconfig values stay as they were.
            DataTable dt = DBHelper.DBselect("select * from shopinformation");
            if (dt.Rows.Count > 0)
            {
                Appconfig.shopname = dt.Rows[0]["shopname"].ToString().Trim();
                Appconfig.shopTel = dt.Rows[0]["telphone"].ToString().Trim();
                Appconfig.shopAddress = dt.Rows[0]["address"].ToString().Trim();
                Appconfig.footTip = dt.Rows[0]["thanks"].ToString().Trim();
            }
            // The ini path is relative, so it resolves against the current working directory. When
            // the file is missing, the print settings in Appconfig are left untouched.
            IniFile ini = new IniFile("DataConfig.ini");
            if (System.IO.File.Exists("DataConfig.ini"))
            {
                string sm = ini.GetString("Print", "small", "");
                string left = ini.GetString("Print", "left", "");
                string top = ini.GetString("Print", "top", "");
                string wid = ini.GetString("Print", "width", "");
                string hadd = ini.GetString("Print", "heightadd", "");
                // Each print key is applied only when it is non-empty. small "0" turns small-bill
                // printing on, and any other value turns it off. The numeric keys use float.Parse
                // and int.Parse, so a non-numeric value throws out of the Load handler.
                if (sm.Length > 0)
                {
                    switch (sm)
                    {
                        case "0":
                            Appconfig.smallBillPrint = true;
                            break;
                        default:
                            Appconfig.smallBillPrint = false;
                            break;
                    }
                }
                if (left.Length > 0)
                {
                    Appconfig.left = float.Parse(left.Trim());
                }
                if (top.Length > 0)
                {
                    Appconfig.top = float.Parse(top.Trim());
                }
                if (wid.Length > 0)
                {
                    Appconfig.width = float.Parse(wid.Trim());
                }
                if (hadd.Length > 0)
                {
                    Appconfig.heightadd = int.Parse(hadd.Trim());
                }

            }
            
        }

        //会员窗口。如果已经登陆直接进入，如果没有则显示登陆窗口。
        private void member_Click(object sender, EventArgs e)
        {
           memlogin();
        }
        public void memlogin()
        {
            // When already logged in, the member page opens at once. Otherwise the memFrom dialog
            // is shown, and its minfo event calls meminfo, which opens the page once the login
            // succeeds.
            if (Utools.isLogin)
            {
                meminfo();
            }
            else
            {
                memFrom f = new memFrom();
                f.minfo += new Dim(this.meminfo);
                f.ShowDialog();
            }
        }


        /// <summary>
        /// 会员信息
        /// </summary>
        public void meminfo()
        {
            // A new memberinfo is built on every visit so it reflects the current login. The else
            // branch first disposes the one of the last visit, which also takes it off the page.
            if (memfrm == null)
            {
                memfrm = new memberinfo();
            }
            else
            {
                memfrm.Dispose();
                memfrm = new memberinfo();
            }
            AddControl(memfrm);
        }
        /// <summary>
        /// Stores the given string and the Encode output for the user name and password under
        /// HKCU\SOFTWARE\Zenravik, creating the key if it does not exist.
        /// </summary>
        public void writereg(string username, string pwd, string str)
        {

            // The key is opened with write access, which SetValue needs. When the key is missing,
            // CreateSubKey makes it.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Zenravik", true);

            if (key == null)
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Zenravik");

            key.SetValue("QMN", str);

            key.SetValue("QMU", Utools.Encode(username));

            key.SetValue("QMP", Utools.Encode(pwd));

            key.Close();
        }


        /// <summary>
        /// 历史单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolsButton1_Click(object sender, EventArgs e)
        {
            // The history page is cached like the other pages, and BillStory_GotFocus is called on
            // every visit so the bill list is reloaded.
            if (MainBillStory == null)
            {
                MainBillStory = new BillStory();
            }
            AddControl(MainBillStory);
            MainBillStory.BillStory_GotFocus();
        }


        

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            
            // The event handlers are attached only when mp is created, so they do not pile up on
            // repeat visits. getmoney refreshes the figures on every visit.
            if (mp == null)
            {
                mp = new money.mainPage();
                mp.CAdmin+=new EventHandler(mp_CAdmin);
                mp.GYINGAdmin+=new EventHandler(mp_GYINGAdmin);
            }
            this.AddControl(mp);
            mp.getmoney();
            
        }

        void mp_GYINGAdmin(object sender, EventArgs e)
        {

            // The supplier admin opens as a modal dialog. After it closes, getmoney reloads the
            // finance figures so they show any changes made there.
            GongYingAdmin frmG = new GongYingAdmin();
            frmG.StartPosition = FormStartPosition.CenterScreen;
            frmG.ShowDialog();
            mp.getmoney();
        }

        void mp_CAdmin(object sender, EventArgs e)
        {
            // A new ClientAdmin, separate from the cached cf, is hosted in a plain 841x370 modal
            // form. After it closes, getmoney refreshes the finance page.
            ClientAdmin clinetAdmin = new ClientAdmin();
             Form f= new Form();
             f.ShowIcon = false;
             f.Size = new Size(841, 370);
             f.Controls.Add(clinetAdmin);
             clinetAdmin.Dock = DockStyle.Fill;
             f.Text = "客户管理";
             f.StartPosition = FormStartPosition.CenterScreen;
             clinetAdmin.Bigref();
             f.ShowDialog();
             mp.getmoney();
        }

        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirstPage_Click(object sender, EventArgs e)
        {

            // The picture click handlers are attached only when fsp is created, so each picture
            // fires one handler however many times the home page is opened.
            if (fsp == null)
            {
                fsp = new FirstpageControl();
                fsp.pictureBox11.Click += new EventHandler(pictureBox11_Click);
                fsp.pbVipserves.Click += new EventHandler(pbVipserves_Click);
                fsp.pcbMoney.Click+=new EventHandler(pcbMoney_Click);
                fsp.pictureBox15.Click += new EventHandler(pictureBox15_Click);
                fsp.pictureBox1.Click += new EventHandler(pictureBox1_Click);
                fsp.pictureBox7.Click += new EventHandler(pictureBox7_Click);
                fsp.pictureBox8.Click += new EventHandler(pictureBox8_Click);
                fsp.pictureBox3.Click += new EventHandler(pictureBox3_Click);
                fsp.pictureBox9.Click += new EventHandler(pictureBox9_Click);
                fsp.pictureBox10.Click += new EventHandler(pictureBox10_Click);
                fsp.pictureBox5.Click += new EventHandler(pictureBox5_Click);
            }
            this.AddControl(fsp);
            // FirstPage is checked after AddControl because AddControl unchecks every button.
            FirstPage.Checked = true;
        }

        /// <summary>
        /// Each picture handler below calls the matching toolbar handler and then checks that
        /// button, since AddControl has just unchecked them all.
        /// </summary>
        void pictureBox5_Click(object sender, EventArgs e)
        {
            client_Click(sender, e);
            client.Checked = true;
        }

        /// <summary>
        /// Does what sale_Click does, but opens tab 1 of the sale page and does not focus the
        /// search box.
        /// </summary>
        void pictureBox10_Click(object sender, EventArgs e)
        {
            BillTypeSelectIndex = BillType.Sale;
            if (newSalePage == null)
            {
                newSalePage = new SalePage();
            }
            AddControl(newSalePage);
            sale.Checked = true;
            newSalePage.tabControl1.SelectedIndex = 1;
        }

        void pictureBox9_Click(object sender, EventArgs e)
        {
            sale_Click(sender, e);
            sale.Checked = true;
        }

        void pictureBox3_Click(object sender, EventArgs e)
        {
            stock_Click(sender, e);
            stock.Checked = true;
        }

        /// <summary>
        /// Does what buy_Click does, but opens tab 1 of the purchase page and skips the
        /// empty-product check.
        /// </summary>
        void pictureBox8_Click(object sender, EventArgs e)
        {
            BillTypeSelectIndex = BillType.Stock;
            if (_stockPage == null)
            {
                _stockPage = new StockPage();
            }
            AddControl(_stockPage);
            buy.Checked = true;
            _stockPage.tabControl1.SelectedIndex = 1;
        }

        void pictureBox7_Click(object sender, EventArgs e)
        {
            buy_Click(sender, e);
            buy.Checked = true;
        }

        /// <summary>
        /// Opens the supplier admin as a separate, non-modal window while the home page stays in
        /// the panel. The buttons are unchecked here because AddControl is not called, and
        /// FirstPage stays checked.
        /// </summary>
        void pictureBox1_Click(object sender, EventArgs e)
        {
            foreach (ToolsButton t in toolStrip1.Items)
            {
                t.Checked = false;
            }
            FirstPage.Checked = true;
            GongYingAdmin frm = new GongYingAdmin();
            frm.Show();
        }

        void pictureBox15_Click(object sender, EventArgs e)
        {
            set_Click(sender, e);
            set.Checked = true;
        }

        void pcbMoney_Click(object sender, EventArgs e)
        {
            toolStripButton1_Click(sender, e);
            toolStripButton1.Checked = true;
        }

        void pbVipserves_Click(object sender, EventArgs e)
        {
            member_Click(sender, e);
            member.Checked = true;
        }

        void pictureBox11_Click(object sender, EventArgs e)
        {
            toolsButton1_Click(sender, e);
            toolsButton1.Checked = true;
        }

        private void FirstPage_MouseLeave(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
