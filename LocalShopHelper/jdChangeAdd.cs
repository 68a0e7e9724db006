/*
 * Dialog that adds one points exchange rule. OK checks the name length, the points to deduct and,
 * for the balance type only, the amount. It then inserts one row into jfchange and, if the insert
 * reports at least one affected row, raises padd and closes; otherwise it shows an error and stays
 * open.
 */
using System;
using System.Windows.Forms;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;

namespace LocalShopHelper
{
    /// <summary>
    /// 添加积分兑换标准
    /// </summary>
    public partial class jdChangeAdd : Form
    {
        public event jfdh padd;

        public jdChangeAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 只扣积分时没有兑换金额
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the amount for "deduct points only" keeps the user from entering a value that
            // rule does not use.
            label3.Visible = !radioButton2.Checked;
            txtMoney.Visible = !radioButton2.Checked;
        }

        private void txtMinus_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The designer wires both txtMinus and txtMoney to this handler, so one key filter
            // serves both number fields.
            Util.TOBJnoDOt(e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Length is measured after Trim, so "  ab  " counts as 2 and a name of only spaces is
            // rejected.
            if (txtName.Text.Trim().Length > 20 || txtName.Text.Trim().Length < 1)
            {
                Util.Question_msgbox("请输入一个正确的方案名。长度1 - 20个字符。");
                return;
            }
            int wiste, money = 0;
            if (!int.TryParse(txtMinus.Text, out wiste))
            {
                Util.Error_msgbox("没有输入扣除多少积分。");
                txtMinus.Focus();
                return;
            }
            // type 0 积分换成余额，type 1 只扣积分
            int tp = radioButton2.Checked ? 1 : 0;
            // For type 1 the && skips TryParse, so money keeps its initial 0 and cash is stored as
            // 0.
            if (tp == 0 && !int.TryParse(txtMoney.Text, out money))
            {
                Util.Error_msgbox("没有输入兑换金额。");
                txtMoney.Focus();
                return;
            }
            // Values bind in order to @na, @ws, @ty, @en, @cs; the enable checkbox becomes 1 or 0.
            if (DBHelper.ExecuteNonQuery("insert into jfchange(name,wiste,type,enable,cash) values(@na,@ws,@ty,@en,@cs)", txtName.Text.Trim(), wiste, tp, ckbstaus.Checked ? 1 : 0, money) > 0)
            {
                if (padd != null)
                {
                    padd();
                }
                Close();
            }
            else
            {
                Util.Error_msgbox("添加失败。");
            }
        }
    }
}
