/*
 * Backs the system settings page. On load, each tab's controls are filled from the database or
 * from Appconfig, and each Save button writes back only its own tab. Shop details go through the
 * embedded step3 control, and the receipt text and backup schedule through DBHelper updates. Print
 * layout goes to DataConfig.ini, and custom product fields change both the product table schema
 * and the autotype table. After shop or print changes the hosting newMain form is asked to reload,
 * and after field changes the shared UserColnms list is rebuilt from the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Config;

namespace LocalShopHelper
{
    /// <summary>
    /// 系统设置 店铺信息 打印设置 自动备份 自定义产品字段 用户管理
    /// </summary>
    public partial class shopInformation : UserControl
    {
        /// <summary>
        /// The same step3 editor that the setup wizard uses, sized here to fit the shop tab; its
        /// setshop result decides whether the receipt text is saved.
        /// </summary>
        private step3 shop = new step3();

        public shopInformation()
        {
            InitializeComponent();
            shop.Size = new System.Drawing.Size(654, 330);
            tabShop.Controls.Add(shop);
        }

        private void shopInformation_Load(object sender, EventArgs e)
        {
            // Only the first returned row is read, while the save handler writes the row with ID
            // 1.
            DataTable dt = DBHelper.DBselect("select * from shopinformation");
            if (dt.Rows.Count > 0)
            {
                txtThanks.Text = dt.Rows[0]["thanks"].ToString().Trim();
            }
            //打印设置 由主窗体载入时从DataConfig.ini读入
            rbSmall.Checked = Appconfig.smallBillPrint;
            rbLarge.Checked = !Appconfig.smallBillPrint;
            numLeft.Value = (decimal)Appconfig.left;
            numTop.Value = (decimal)Appconfig.top;
            numWidth.Value = (decimal)Appconfig.width;
            numHeightadd.Value = Appconfig.heightadd;
            //自动备份
            dt = DBHelper.DBselect("select * from sysconfig");
            if (dt.Rows.Count > 0)
            {
                // Column 0 of sysconfig is the on/off flag stored as "1" or "0", and column 1 is
                // the backup period text.
                chkAutocopy.Checked = dt.Rows[0][0].ToString() == "1";
                string time = dt.Rows[0][1].ToString();
                rbDay.Checked = time == "day";
                rbWeek.Checked = time == "week";
                // Any value other than "day" or "week", including an empty one, falls back to
                // monthly, so exactly one option ends up selected.
                rbMonth.Checked = time != "day" && time != "week";
            }
            loadColumns();
            loadUsers();
        }

        /// <summary>
        /// 主窗体重新读入店铺信息和打印设置
        /// </summary>
        private void refreshMain()
        {
            // This is null when the control is not hosted in a newMain form, and then nothing is
            // reloaded.
            newMain main = this.FindForm() as newMain;
            if (main != null)
            {
                main.loadShopinformation();
            }
        }

        #region 店铺信息
        private void btnSaveShop_Click(object sender, EventArgs e)
        {
            // The thank-you text is written only when setshop reports success, so a rejected shop
            // entry leaves both unchanged.
            if (shop.setshop())
            {
                DBHelper.ExecuteNonQuery("update [shopinformation] set [thanks] = @thanks where [ID] = 1", txtThanks.Text.Trim());
                refreshMain();
                Util.Question_msgbox("保存成功！");
            }
        }
        #endregion

        #region 打印设置
        private void btnSavePrint_Click(object sender, EventArgs e)
        {
            IniFile ini = new IniFile("DataConfig.ini");
            // A small receipt is written as "0" and a large one as "1".
            ini.WriteValue("Print", "small", rbSmall.Checked ? "0" : "1");
            ini.WriteValue("Print", "left", numLeft.Value.ToString());
            ini.WriteValue("Print", "top", numTop.Value.ToString());
            ini.WriteValue("Print", "width", numWidth.Value.ToString());
            // The extra height is stored as a whole number, so any fraction from the spinner is
            // dropped.
            ini.WriteValue("Print", "heightadd", (int)numHeightadd.Value);
            refreshMain();
            Util.Question_msgbox("保存成功！");
        }
        #endregion

        #region 自动备份
        private void btnSaveBackup_Click(object sender, EventArgs e)
        {
            string time = rbDay.Checked ? "day" : rbWeek.Checked ? "week" : "month";
            // There is no WHERE clause, so every row of sysconfig gets the same flag and period.
            DBHelper.ExecuteNonQuery("update sysconfig set autocopy = @autocopy, copytime = @copytime", chkAutocopy.Checked ? "1" : "0", time);
            Util.Question_msgbox("保存成功！");
        }
        #endregion

        #region 自定义产品字段
        private void loadColumns()
        {
            dgvColumns.Rows.Clear();
            foreach (DataRow r in DBHelper.DBselect("select * from autotype order by ID").Rows)
            {
                // The show checkbox is ticked when isdisplay is 0, so 0 means visible and 1
                // hidden. The field name and ID go into cells that the save and refresh code read
                // later.
                dgvColumns.Rows.Add(r["cnname"].ToString(), Convert.ToInt32(r["isdisplay"]) == 0, r["Filedname"].ToString(), r["ID"].ToString());
            }
        }

        /// <summary>
        /// 添加字段 产品表加一列 列名由程序生成(zdy_a zdy_b ...)
        /// </summary>
        private void btnAddColumn_Click(object sender, EventArgs e)
        {
            string cnname = txtNewColumn.Text.Trim();
            if (cnname.Length == 0)
            {
                Util.Error_msgbox("请输入字段名称！");
                txtNewColumn.Focus();
                return;
            }
            // WHERE 1 = 0 returns no rows, only the product table's column list, which is used to
            // avoid a name clash.
            DataColumnCollection cols = DBHelper.DBselect("select * from product where 1 = 0").Columns;
            string name;
            int n = 0;
            do
            {
                name = "";
                // Turns n into letters like bijective base 26: n = 1 gives "a" and 26 gives "z".
                // For 27, i = 27 adds 'a', then i = 1 adds another 'a', giving "aa"; 28 gives
                // "ab".
                for (int i = ++n; i > 0; i = (i - 1) / 26)
                {
                    name = (char)('a' + (i - 1) % 26) + name;
                }
                name = "zdy_" + name;
            } while (cols.Contains(name));
            DBHelper.ExecuteNonQuery("alter table product add column [" + name + "] NVARCHAR(100) DEFAULT ''");
            // The new field is registered with isdisplay 0, so it shows as visible straight away.
            DBHelper.ExecuteNonQuery("insert into autotype([cnname],[Filedname],[isdisplay]) values(@cnname,@name,0)", cnname, name);
            txtNewColumn.Text = "";
            // The grid must be reloaded before refreshColumns, because that method reads the
            // grid's rows rather than the database.
            loadColumns();
            refreshColumns();
        }

        private void btnSaveColumns_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its typed value is the one read below.
            dgvColumns.EndEdit();
            foreach (DataGridViewRow r in dgvColumns.Rows)
            {
                string cnname = Convert.ToString(r.Cells["colCnname"].Value).Trim();
                if (cnname.Length == 0)
                {
                    // When this returns, rows before the blank one have already been updated, and
                    // UserColnms is not rebuilt.
                    Util.Error_msgbox("字段名称不能为空！");
                    return;
                }
                DBHelper.ExecuteNonQuery("update autotype set cnname = @cnname, isdisplay = @isdisplay where ID = @id",
                    cnname, Convert.ToBoolean(r.Cells["colShow"].Value) ? 0 : 1, Convert.ToInt32(r.Cells["colId"].Value));
            }
            refreshColumns();
            Util.Question_msgbox("保存成功！");
        }

        /// <summary>
        /// 产品页按UserColnms选列 按表格里保存的字段更新
        /// </summary>
        private void refreshColumns()
        {
            // The shared list is emptied and refilled in grid order, taking names, field names and
            // visibility from the grid's current cells.
            UserColnms.Colnms.Clear();
            foreach (DataGridViewRow r in dgvColumns.Rows)
            {
                UserColnms.Colnms.Add(new Colnm(Convert.ToString(r.Cells["colCnname"].Value).Trim(), r.Cells["colField"].Value.ToString(), Convert.ToBoolean(r.Cells["colShow"].Value)));
            }
        }
        #endregion

        #region 用户管理
        private void loadUsers()
        {
            lstUsers.Items.Clear();
            foreach (DataRow r in DBHelper.DBselect("select * from users order by ID").Rows)
            {
                // Each list item is a ClassUser built from the row's ID, and the edit and delete
                // handlers read it back through SelectedItem.
                lstUsers.Items.Add(new ClassUser(Convert.ToInt32(r["ID"])));
            }
        }

        private void lstUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClassUser u = lstUsers.SelectedItem as ClassUser;
            if (u != null)
            {
                txtUserName.Text = u.uName;
                // The password box is always cleared on selection, and the update handler treats
                // an empty box as keeping the current password.
                txtPassword.Text = "";
                chkBoss.Checked = u.IsBoss;
                chkInPrice.Checked = u.CanSeeInPrice;
            }
        }

        /// <summary>
        /// 口令按登陆窗口的方式保存 空口令存空串 否则存MD5
        /// </summary>
        private static string pwd(string text)
        {
            // An empty password stays an empty string rather than being hashed; any other text is
            // replaced by its MD5 digest.
            return text.Length == 0 ? "" : Util.MD5(text);
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            string name = txtUserName.Text.Trim();
            if (name.Length == 0)
            {
                Util.Error_msgbox("请输入用户名！");
                txtUserName.Focus();
                return;
            }
            // ID 0 is passed for the new user. A Save result above zero counts as success, and
            // anything else is reported as a duplicate name.
            ClassUser u = new ClassUser(0, name, pwd(txtPassword.Text), chkBoss.Checked, chkInPrice.Checked);
            if (u.Save() > 0)
            {
                loadUsers();
                Util.Question_msgbox("添加成功！");
            }
            else
            {
                Util.Error_msgbox("用户名已存在！");
            }
        }

        private void btnUpdateUser_Click(object sender, EventArgs e)
        {
            ClassUser u = lstUsers.SelectedItem as ClassUser;
            if (u == null)
            {
                Util.Error_msgbox("请选择用户！");
                return;
            }
            //口令留空不修改
            if (txtPassword.Text.Length > 0)
            {
                // Only a non-empty entry replaces the password, while the boss and purchase-price
                // flags are always overwritten from the checkboxes.
                u.Password = pwd(txtPassword.Text);
            }
            u.IsBoss = chkBoss.Checked;
            u.CanSeeInPrice = chkInPrice.Checked;
            if (u.UserUpdate())
            {
                loadUsers();
                Util.Question_msgbox("修改成功！");
            }
        }

        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            ClassUser u = lstUsers.SelectedItem as ClassUser;
            if (u == null)
            {
                Util.Error_msgbox("请选择用户！");
                return;
            }
            // Users are compared by name, so the account that is currently logged in cannot be
            // removed.
            if (u.uName == ClassUser.LoginedUser.uName)
            {
                Util.Error_msgbox("不能删除当前登陆的用户！");
                return;
            }
            // Because of &&, deleUser runs only after the user confirms, and the list is reloaded
            // only when it returns a count above zero.
            if (Util.YesNo_msgbox("你确认要删除用户“" + u.uName + "”吗？") && u.deleUser() > 0)
            {
                loadUsers();
            }
        }
        #endregion
    }
}
