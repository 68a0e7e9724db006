/*
 * Collects a warehouse name and a storefront flag, rejects a blank name, and saves through
 * Objects.changku.ckAdd. On success it offers a re-login through the main form's login form,
 * raises OKClick and closes; on failure it shows an error and stays open.
 */
using System;
using System.Windows.Forms;
using LocalShopHelper.Tools;

namespace LocalShopHelper
{
    /// <summary>
    /// 仓库添加页面
    /// </summary>
    public partial class AddWare : Form
    {
        /// <summary>
        /// 确定回调
        /// </summary>
        public event EventHandler OKClick;

        /// <summary>
        /// 构造函数
        /// </summary>
        public AddWare()
        {
            InitializeComponent();
            // Program.MainFrm must already exist when this form is built, because its icon is read
            // here.
            this.Icon = Program.MainFrm.Icon;
        }





        private void button6_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty.
            if (txtchname1.Text.Trim().Length < 1)
            {
                Util.Error_msgbox("请输入仓库名。");
                return;
            }

            Objects.changku cc = new Objects.changku(txtchname1.Text, true, chbDM1.Checked);
           
            if ( cc.ckAdd()){
                if (Util.YesNo_msgbox("添加成功.重新登陆生效,是否重新登陆？"))
                {
                    Program.MainFrm.loginFrm.logout();
                }
                // OKClick is raised after the logout choice and before the form closes.
                if (OKClick != null)
                {
                    OKClick(sender, e);
                }
                this.Close();
            }
            else
            {
                Util.Error_msgbox("添加失败.");
            }
        
        }
    }
}
