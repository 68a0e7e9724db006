/*
 * A customer picker text box. Pressing Enter looks the typed text up in the clients table, joined
 * with dzfangan. A single hit is taken at once; otherwise a popup opens with a ClientAdmin list,
 * already filtered by that text. A pick from the popup (via choosedC) or a direct hit sets TClient
 * and the box text, then raises Cselected. The popup is built on the first icon click and reused
 * after that.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;

namespace LocalShopHelper
{
    /// <summary>
    /// 选择顾客输入控件
    /// </summary>
    public class ClientSelect : searchText
    {
        /// <summary>
        /// Raised with the chosen client; the popup and Enter paths skip it when nothing is
        /// subscribed.
        /// </summary>
        public event DeClient Cselected;
        /// <summary>
        /// 选择器控件
        /// </summary>
        private ClientAdmin ca = new ClientAdmin(true);
        /// <summary>
        /// 顾客选择器初始化
        /// </summary>
        public ClientSelect()
        {
            InitializeComponent();
        }
        public ClientSelect(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            // The grid double-click is wired only in this constructor, not in the parameterless
            // one.
            this.clientList1.dataGridView1.DoubleClick += new EventHandler(clientList1_DoubleClick);
        }
        /// <summary>
        /// 列表上用户表格双击了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void clientList1_DoubleClick(object sender, EventArgs e)
        {
            if (clientList1.dataGridView1.CurrentRow != null)
            {
                classClient Reclient = (classClient)clientList1.dataGridView1.CurrentRow;
                string ClientName = clientList1.dataGridView1.CurrentRow.Cells["clientname"].Value.ToString();
                textBox1.Text = ClientName;
                popup.Hide();
                Cselected(Reclient);
            }
        }
        /// <summary>
        /// 顾客选择器小图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void icoButton1_Click(object sender, EventArgs e)
        {
            // The popup and the choosedC subscription are created once, so repeated clicks don't
            // subscribe the handler twice.
            if (popup == null)
            {
                popup = new CpPoubWindow(ca);
                ca.choosedC += new DeClient(ca_choosedC);
            }
            ca.Bigref();
            popup.Show(this);
            // Size and resizing are applied after Show on each open.
            popup.Size = new System.Drawing.Size(600, 300);
            popup.CanResize = true;
        }
        /// <summary>
        /// 顾客选择器弹出窗口
        /// </summary>
        private CpPoubWindow popup;
        /// <summary>
        /// 顾客选择器选择了后
        /// </summary>
        /// <param name="ClientRow"></param>
        void ca_choosedC(classClient ClientRow)
        {
            // The event fires before TClient is updated, so a subscriber reading TClient here
            // still sees the previous client.
            if (Cselected != null) Cselected(ClientRow);
            this.TClient = ClientRow;
            textBox1.Text = ClientRow.CName;
            // Closing leaves the popup field set, so the next icon click reuses the same window.
            popup.Close();
        }
        /// <summary>
        /// 已选择的顾客
        /// </summary>
        public classClient TClient;
        /// <summary>
        /// 文本框处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && textBox1.Text.Trim().Length > 0)
            {
                string str = textBox1.Text;
                // The same text fills all three parameters. The name must match exactly, while
                // card and phone use LIKE, so any wildcards the user types take effect.
                DataTable cty = DBHelper.DBselect("SELECT clients.*, dzfangan.FANGAN_name FROM clients INNER JOIN dzfangan ON clients.clienttype = dzfangan.ID where clientname = @name or clientcard like @card or clienttel like @tel", str,str,str);
                // Zero or several matches both fall through to the popup search.
                if (cty.Rows.Count == 1)
                {
                    classClient c = new classClient(cty.Rows[0]);
                    textBox1.Text = c.CName;
                    this.TClient = c;
                    if (Cselected != null) Cselected(c);
                }
                else
                {//没找到
                    icoButton1_Click(sender, EventArgs.Empty);
                    ca.searchText1.textBox1.Text = textBox1.Text;
                    ca.loadClient(1);
                }
            }
        }
        #region 控件初始化
        private System.ComponentModel.IContainer components;
        private LocalShopHelper.Tools.CpPoubWindow cpPoubWindow1;
        private ClientAdmin clientList1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cpPoubWindow1 = new LocalShopHelper.Tools.CpPoubWindow();
            this.clientList1 = new LocalShopHelper.ClientAdmin();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Click += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // icoButton1
            // 
            this.icoButton1.Image = global::LocalShopHelper.Properties.Resources.webqqshow_on0aa5d9;
            this.icoButton1.Click += new System.EventHandler(this.icoButton1_Click);
            // 
            // cpPoubWindow1
            // 
            this.cpPoubWindow1.AcceptAlt = false;
            this.cpPoubWindow1.AutoSize = false;
            this.cpPoubWindow1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpPoubWindow1.CanResize = true;
            this.cpPoubWindow1.ChangeRegion = false;
            this.cpPoubWindow1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cpPoubWindow1.Name = "cpPoubWindow1";
            this.cpPoubWindow1.OpenFocused = false;
            this.cpPoubWindow1.Size = new System.Drawing.Size(2, 4);
            // 
            // clientList1
            // 
            this.clientList1.BackColor = System.Drawing.SystemColors.Control;
            this.clientList1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.clientList1.Cursor = System.Windows.Forms.Cursors.Default;
            this.clientList1.Location = new System.Drawing.Point(0, 0);
            this.clientList1.Name = "clientList1";
            this.clientList1.Size = new System.Drawing.Size(350, 364);
            this.clientList1.TabIndex = 0;
            // 
            // ClientSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.IcoImage = global::LocalShopHelper.Properties.Resources.webqqshow_on0aa5d9;
            this.Name = "ClientSelect";
            this.Load += new System.EventHandler(this.ClientSelect_Load);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.icoButton1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void ClientSelect_Load(object sender, EventArgs e)
        {

        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // Bound to Click, so a click selects the whole text and typing replaces it.
            textBox1.SelectAll();
        }
    }
}
