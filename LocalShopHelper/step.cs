/*
 * Runs the first-time setup wizard as a two-page form, with the step3 shop editor on page 1 and a
 * closing message on page 2. Callers set s and l before showing it. Next on page 1 advances only
 * when setshop succeeds. Finish on page 2 writes the value "1" under a key in the current user's
 * registry hive and closes the form, and closing ends this thread's message loop.
 */
using System;
using System.Windows.Forms;

namespace LocalShopHelper
{
    /// <summary>
    /// 初始化设置向导 第1步店铺信息(step3) 第2步完成
    /// </summary>
    public partial class step : Form
    {
        /// <summary>
        /// 开始的步骤
        /// </summary>
        public int s;
        /// <summary>
        /// 1:跳过了会员登陆
        /// </summary>
        public int l;
        private int page;
        private step3 shop = new step3();

        public step()
        {
            InitializeComponent();
        }

        private void step_Load(object sender, EventArgs e)
        {
            shop.Dock = DockStyle.Fill;
            panel1.Controls.Add(shop);
            if (l == 1)
            {
                lblEnd.Text += "\r\n\r\n您跳过了会员登陆,以后可以在“会员服务”中登陆。";
            }
            // Any starting step above 1 opens directly on the closing page, while 0 or 1 starts at
            // the shop editor.
            showpage(s > 1 ? 2 : 1);
        }

        private void showpage(int p)
        {
            page = p;
            shop.Visible = page == 1;
            lblEnd.Visible = page == 2;
            btnBack.Enabled = page > 1;
            btnNext.Text = page == 2 ? "完  成" : "下一步";
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            showpage(page - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (page == 1)
            {
                if (shop.setshop())
                {
                    showpage(2);
                }
            }
            else
            {
                //设置完成
                Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Zenravik");
                regkey.SetValue("QMS", "1");
                regkey.Close();
                this.Close();
            }
        }

        private void step_FormClosed(object sender, FormClosedEventArgs e)
        {
            //结束初始化设置 Program.Main按QMS决定是否进入登陆
            Application.ExitThread();
        }
    }
}
