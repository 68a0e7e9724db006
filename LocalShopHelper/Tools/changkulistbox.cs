/*
 * Read-only search box that works as a warehouse picker. Its icon button opens a popup holding a
 * checked list of active warehouses and a manage button. Each tick change rewrites the box text as
 * the comma-joined checked names and raises OnChecked, and GetSelected returns the checked ids.
 * The list is filled from the database once, during construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 仓库多选框：下拉列出启用的仓库，开始时全部勾选
    /// </summary>
    public class changkulistbox : searchText
    {
        /// <summary>
        /// 勾选改变了
        /// </summary>
        public event EventHandler OnChecked;

        /// <summary>
        /// 点击了下拉中的“管理仓库”
        /// </summary>
        public event EventHandler AddButtonClick;

        private CheckedListBox listBox;
        private Button addButton;
        private Panel panel;
        private CpPoubWindow popup;

        public changkulistbox()
        {
            listBox = new CheckedListBox();
            listBox.CheckOnClick = true;
            listBox.BorderStyle = BorderStyle.None;
            listBox.Dock = DockStyle.Fill;
            listBox.ItemCheck += new ItemCheckEventHandler(listBox_ItemCheck);
            addButton = new Button();
            addButton.Text = "管理仓库";
            addButton.Dock = DockStyle.Bottom;
            addButton.Click += new EventHandler(addButton_Click);
            panel = new Panel();
            panel.Size = new Size(160, 150);
            panel.Controls.Add(listBox);
            panel.Controls.Add(addButton);
            textBox1.ReadOnly = true;
            textBox1.BackColor = SystemColors.Window;
            // This runs in addition to the base class's own icon click handler, so one click both
            // opens the popup and raises IcoOnClick.
            icoButton1.Click += new EventHandler(icoButton1_Click);
            // LoadChangku is private and called only here, so every construction queries the
            // database and the list reflects the table as of that moment.
            LoadChangku();
        }

        public changkulistbox(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 读入启用的仓库，全部勾选
        /// </summary>
        private void LoadChangku()
        {
            DataTable dt = DBHelper.DBselect("select id, changkuname from changku where status = 1");
            listBox.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Every item starts checked, so with no changes GetSelected returns every active
                // warehouse id.
                listBox.Items.Add(new changku(dr["changkuname"].ToString(), Convert.ToInt32(dr["id"]), true, false), true);
            }
            textBox1.Text = GetNames();
        }

        /// <summary>
        /// 已勾选仓库的id
        /// </summary>
        public int[] GetSelected()
        {
            List<int> ids = new List<int>();
            foreach (object o in listBox.CheckedItems)
            {
                ids.Add(((changku)o).Kid);
            }
            // Returns an empty array when nothing is checked.
            return ids.ToArray();
        }

        private string GetNames()
        {
            List<string> names = new List<string>();
            foreach (object o in listBox.CheckedItems)
            {
                names.Add(o.ToString());
            }
            return string.Join(",", names.ToArray());
        }

        private void listBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the box changes; the new state is read after it. Mono also
            // raises it while LoadChangku fills the list, before there is a handle to invoke on.
            if (!IsHandleCreated)
                return;
            // The deferred delegate updates the text before notifying subscribers, so an OnChecked
            // handler that reads Text or GetSelected sees the new ticks.
            BeginInvoke(new MethodInvoker(delegate
            {
                textBox1.Text = GetNames();
                if (OnChecked != null)
                {
                    OnChecked(this, EventArgs.Empty);
                }
            }));
        }

        private void icoButton1_Click(object sender, EventArgs e)
        {
            // The popup is built once around the shared panel and reused on later clicks.
            if (popup == null)
            {
                popup = new CpPoubWindow(panel);
            }
            // Width follows the control but never drops below the panel's 160, e.g. a 120-wide
            // control still gets a 160×150 popup.
            popup.Size = new Size(Math.Max(Width, 160), 150);
            popup.Show(this);
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // popup is non-null here, because this button's panel is handed only to the popup. The
            // popup closes before AddButtonClick handlers run.
            popup.Close();
            if (AddButtonClick != null)
            {
                AddButtonClick(this, e);
            }
        }
    }
}
