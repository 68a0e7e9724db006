/*
 * User control that, on load, shows the member name from Utools and fills the grid with
 * ClassMember's meminfo, built from the name and hashed password that memFrom stores on login.
 */
using System;
using System.Windows.Forms;
using LocalShopHelper.Tools;

namespace LocalShopHelper
{
    /// <summary>
    /// 会员信息 显示已登陆的会员账号
    /// </summary>
    public partial class memberinfo : UserControl
    {
        public memberinfo()
        {
            InitializeComponent();
        }

        private void memberinfo_Load(object sender, EventArgs e)
        {
            lblUser.Text = "会员账号：" + Utools.username;
            dataGridView1.DataSource = new ClassMember(Utools.username, Utools.pwd).meminfo;
        }
    }
}
