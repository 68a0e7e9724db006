/*
 * A user control that lists product hardware codes from SQLite, joined with product name and
 * supplier, and shows each code's status as in stock or sold. The constructor routes Load, filter
 * changes and the search box to one handler, which either runs search(1) or resets the pager to
 * page 1. Each page change then calls search with the new page. The grid rows and the pager's
 * ThisPage are the state shared between these paths. With the stock-taking checkbox on, search
 * adds exact-match rows without paging; with it off, it replaces the grid with one 20-row page.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;


using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Tools;
namespace LocalShopHelper 
{
	public class HeadDrives : UserControl
    {
        private IContainer components;
        private searchText searchText1;
        private GridViewControl gridViewControl1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Label label1;
        private ComboBox comboBox1;
        private CheckBox checkBox1;
        private ToolTip toolTip1;
        private ToolPages toolPages1;
        private ToolStripLabel toolStripLabel1;

        public HeadDrives()
        {
            InitializeComponent();
            searchText1.Text = "";
            // Set before the handler below is attached, so it starts no search during
            // construction; the first search comes from Load.
            comboBox1.SelectedIndex = 0;
            comboBox1.SelectedIndexChanged += new EventHandler(this.searchText1_IcoOnClick);
            toolPages1.PageChenged += new PageChengEvent(this.search);
            this.Load += new EventHandler(this.searchText1_IcoOnClick);
            // 盘点模式只数本次扫到的码
            checkBox1.CheckedChanged += delegate { gridViewControl1.Rows.Clear(); };
        }

        /// <summary>
        /// Both clicking the search icon and pressing Enter in the search box are wired to this
        /// handler.
        /// </summary>
        private void searchText1_IcoOnClick(object sender, EventArgs e)
        {
            // a new search starts at page 1; a page change searches through PageChenged
            if (checkBox1.Checked || toolPages1.ThisPage == 1)
                search(1);
            else
                toolPages1.ThisPage = 1;
        }

        /// <summary>
        /// 按产品名、编码或硬件码查找，"库存"只列未售出的硬件码。
        /// 盘点模式下按硬件码精确查找，找到的行加到列表里，便于逐个扫码核对。
        /// </summary>
        private void search(int page)
        {
            string sql = "SELECT product.pru_name, productCode.Pcode, gying.compeny, productCode.status FROM productCode LEFT OUTER JOIN product ON productCode.proid = product.ID LEFT OUTER JOIN gying ON productCode.gyid = gying.ID";
            if (checkBox1.Checked)
                sql += " WHERE productCode.Pcode = @key";
            else
                sql += " WHERE (product.pru_name like @key or product.pru_pin like @key or productCode.Pcode like @key)";
            // Appended after either WHERE clause, so index 0 (库存) also limits stock-taking scans
            // to codes with status 0.
            if (comboBox1.SelectedIndex == 0)
                sql += " and productCode.status = 0";
            // Stock-taking binds the trimmed text as is; otherwise "ab" becomes "%ab%" for a
            // substring LIKE, and an empty box becomes "%%".
            SQLiteCommand cmd = DBHelper.MakeCommand(sql + " order by product.pru_name, productCode.Pcode", checkBox1.Checked ? searchText1.Text.Trim() : "%" + searchText1.Text.Trim() + "%");
            if (checkBox1.Checked)
            {
                // Rows are only appended, so each scan adds to the list and scanning the same code
                // twice lists it twice.
                foreach (DataRow dr in DBHelper.DBselect(cmd).Rows)
                    gridViewControl1.Rows.Add(dr[0], dr[1], dr[2], Convert.ToInt32(dr[3]) == 0 ? "在库" : "已售出");
                // Clearing the box leaves it ready for the next scanned code.
                searchText1.Text = "";
                toolStripLabel1.Text = "已扫" + gridViewControl1.Rows.Count + "个";
                return;
            }
            // The same command serves the page query, the page count and the total, so all three
            // use the same filter.
            int pagesize = 20;
            gridViewControl1.Rows.Clear();
            foreach (DataRow dr in DBHelper.DBselect(cmd, pagesize, page).Rows)
                gridViewControl1.Rows.Add(dr[0], dr[1], dr[2], Convert.ToInt32(dr[3]) == 0 ? "在库" : "已售出");
            toolPages1.TablePages = DBHelper.pages(cmd, pagesize);
            // The total comes from running the full query again without paging.
            toolStripLabel1.Text = "共" + DBHelper.DBselect(cmd).Rows.Count + "个";
        }

        protected override void Dispose(bool disposing)
        {
            // Only release owned components on explicit disposal, never from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid init and layout stay suspended until every control is configured, so they are
        /// applied once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HeadDrives));
            this.searchText1 = new searchText();
            this.gridViewControl1 = new GridViewControl();
            this.label1 = new Label();
            this.comboBox1 = new ComboBox();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.checkBox1 = new CheckBox();
            this.toolTip1 = new ToolTip(this.components);
            this.toolPages1 = new ToolPages(this.components);
            this.toolStripLabel1 = new ToolStripLabel();
            ((ISupportInitialize)(this.gridViewControl1)).BeginInit();
            this.toolPages1.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchText1
            // 
            this.searchText1.BackColor = SystemColors.Window;
            this.searchText1.IcoImage = (Image)(resources.GetObject("searchText1.IcoImage"));
            this.searchText1.Location = new Point(181, 15);
            this.searchText1.Name = "searchText1";
            this.searchText1.Size = new Size(267, 21);
            this.searchText1.TabIndex = 0;
            this.searchText1.Text = "searchText1";
            this.searchText1.TextTipText = "";
            this.searchText1.ToolTipText = "";
            this.searchText1.IcoOnClick += new EventHandler(this.searchText1_IcoOnClick);
            this.searchText1.TextPressEnter += new EventHandler(this.searchText1_IcoOnClick);
            // 
            // gridViewControl1
            // 
            this.gridViewControl1.AllowUserToResizeRows = false;
            this.gridViewControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridViewControl1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.gridViewControl1.Location = new Point(3, 50);
            this.gridViewControl1.Name = "gridViewControl1";
            this.gridViewControl1.RowTemplate.Height = 30;
            this.gridViewControl1.Size = new Size(739, 541);
            this.gridViewControl1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(48, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "查找：";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "库存",
            "全部"});
            this.comboBox1.Location = new Point(95, 15);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(71, 20);
            this.comboBox1.TabIndex = 3;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "产品名";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "硬件码";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "供应商";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "状态";
            this.Column4.Name = "Column4";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(470, 17);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(72, 16);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "盘点模式";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // toolPages1
            // 
            this.toolPages1.BackColor = Color.WhiteSmoke;
            this.toolPages1.Dock = DockStyle.Bottom;
            this.toolPages1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolPages1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1});
            this.toolPages1.Location = new Point(0, 594);
            this.toolPages1.Name = "toolPages1";
            this.toolPages1.Size = new Size(745, 25);
            this.toolPages1.TabIndex = 5;
            this.toolPages1.TablePages = 0;
            this.toolPages1.Text = "toolPages1";
            this.toolPages1.ThisPage = 1;
            this.toolPages1.VisbleChRow = false;
            this.toolPages1.VisibleAddbut = false;
            this.toolPages1.VisibleDelbut = false;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(95, 22);
            this.toolStripLabel1.Text = "toolStripLabel1";
            // 
            // HeadDrives
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.toolPages1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridViewControl1);
            this.Controls.Add(this.searchText1);
            this.Name = "HeadDrives";
            this.Size = new Size(745, 619);
            ((ISupportInitialize)(this.gridViewControl1)).EndInit();
            this.toolPages1.ResumeLayout(false);
            this.toolPages1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
