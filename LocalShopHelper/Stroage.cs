/*
 * Warehouse editor that loads every Changku row into a list box. The selected row becomes a
 * changku object whose name, enabled and storefront flags the controls show and save. wares and
 * the list box are filled in the same loop, so a list index picks the matching row ID. Save and
 * delete reload the list after success, as does adding through AddWare.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;

namespace LocalShopHelper
{
    /// <summary>
    /// 仓库管理：列出仓库，修改名称、启用和店面，删除与添加
    /// </summary>
    public partial class Stroage : UserControl
    {
        DataTable wares;
        changku ck;

        public Stroage()
        {
            InitializeComponent();
            loadWares();
        }

        private void loadWares()
        {
            wares = DBHelper.DBselect("select ID,changkuname from Changku");
            listBox1.Items.Clear();
            foreach (DataRow dr in wares.Rows)
            {
                listBox1.Items.Add(dr["changkuname"].ToString());
            }
            // ck is cleared so Save and Delete do nothing until a selection loads a warehouse;
            // setting SelectedIndex to 0 after the clear raises SelectedIndexChanged, which fills
            // ck again.
            ck = null;
            if (listBox1.Items.Count > 0)
            {
                listBox1.SelectedIndex = 0;
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
                return;
            // Row index equals list index because both were filled from the same loop over wares.
            int id = Convert.ToInt32(wares.Rows[listBox1.SelectedIndex]["ID"]);
            ck = new changku("");
            // setValue不设置Kid
            ck.setValue(id);
            ck.Kid = id;
            showWare();
        }

        private void showWare()
        {
            textbox1.Text = ck._ckname;
            checkBox1.Checked = ck._qiyoung;
            checkBox2.Checked = ck._dianmian;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (ck == null)
                return;
            if (textbox1.Text.Trim().Length < 1)
            {
                Util.Error_msgbox("请输入仓库名。");
                return;
            }
            ck._ckname = textbox1.Text.Trim();
            ck._qiyoung = checkBox1.Checked;
            ck._dianmian = checkBox2.Checked;
            if (ck.Update())
            {
                // The index is kept across the reload, so the saved warehouse stays selected
                // instead of the first one.
                int i = listBox1.SelectedIndex;
                loadWares();
                listBox1.SelectedIndex = i;
            }
            else
            {
                // Update拒绝时已提示，并把启用改回
                showWare();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Nothing happens without a loaded warehouse or when the user declines the
            // confirmation.
            if (ck == null || !Util.YesNo_msgbox("确定要删除仓库" + ck._ckname + "吗？"))
                return;
            if (ck.deleCK())
            {
                loadWares();
            }
            else if (!ck._qiyoung)
            {
                Util.Error_msgbox("这个仓库还有库存商品，不能删除。");
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The list reloads only through the OKClick handler, so closing AddWare without it
            // leaves the list unchanged.
            AddWare a = new AddWare();
            a.OKClick += new EventHandler(a_OKClick);
            a.StartPosition = FormStartPosition.CenterScreen;
            a.ShowDialog();
        }

        void a_OKClick(object sender, EventArgs e)
        {
            loadWares();
        }
    }
}
