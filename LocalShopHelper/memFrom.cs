/*
 * Member login dialog. The trimmed name and password are checked for emptiness, then
 * Utools.userserver.userinfo is queried with the MD5 of the password. Status 0 or 1 counts as
 * logged in: the name, the hash and the login flag go into Utools, writereg is called, minfo is
 * raised and the dialog closes. Status 2 reports a locked account. Enter in the name box moves to
 * the password box, and Enter in the password box submits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.Tools;

namespace LocalShopHelper
{
    /// <summary>
    /// 会员服务登陆 登陆成功后触发minfo
    /// </summary>
    public partial class memFrom : Form
    {
        /// <summary>
        /// 登陆成功
        /// </summary>
        public event Dim minfo;
        /// <summary>
        /// Used only to supply getRNum() to writereg after a successful login.
        /// </summary>
        SoftReg softinfo = new SoftReg();

        public memFrom()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            usign();
        }

        private void usign()
        {
            string usign = txtName.Text.Trim();
            string pwd = txtPwd.Text.Trim();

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
            DataTable dt = Utools.userserver.userinfo(usign, Util.MD5(pwd));
            if (dt.Rows.Count > 0)
            {
                // Only the first returned row is checked; any status other than 0, 1 or 2 shows no
                // message and leaves the dialog open.
                if (dt.Rows[0]["status"].ToString() == "0" || dt.Rows[0]["status"].ToString() == "1")
                {
                    //ClassMember用Utools.pwd向服务查询 与userinfo一样用MD5
                    Utools.isLogin = true;
                    Utools.username = usign;
                    Utools.pwd = Util.MD5(pwd);
                    // writereg gets the plain trimmed password, while Utools.pwd holds its MD5
                    // hash.
                    Program.MainFrm.writereg(usign, pwd, softinfo.getRNum());
                    if (minfo != null)
                    {
                        // minfo is raised before Close, so subscribers run while this form is
                        // still open.
                        minfo();
                    }
                    this.Close();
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

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here only moves focus, so a login never starts without the password field
            // being reached.
            if (e.KeyCode == Keys.Enter)
            {
                txtPwd.Focus();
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
