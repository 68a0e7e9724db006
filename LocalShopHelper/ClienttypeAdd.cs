/*
 * Dialog that adds one client type: OK rejects an empty trimmed name, otherwise inserts the
 * trimmed name and remark into dzfangan with fantype 0 as a parameterized query. On success it
 * raises TypeAdded and closes; if no row was inserted it shows an error and stays open.
 */
using System;
using System.Windows.Forms;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;

namespace LocalShopHelper
{
    /// <summary>
    /// 添加会员类型
    /// </summary>
    public partial class ClienttypeAdd : Form
    {
        public event DaddCtype TypeAdded;

        public ClienttypeAdd()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                Util.Error_msgbox("类型名称不能为空!");
                txtName.Focus();
                return;
            }
            // fantype 0 是会员类型，添加客户时可选
            if (DBHelper.ExecuteNonQuery("insert into dzfangan(FANGAN_name,mark,fantype) values(@name,@mark,0)", txtName.Text.Trim(), txtMark.Text.Trim()) > 0)
            {
                // Subscribers are notified only after the insert reports at least one row, and
                // before the dialog closes.
                if (TypeAdded != null)
                {
                    TypeAdded();
                }
                Close();
            }
            else
            {
                Util.Error_msgbox("添加失败.");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
