/*
 * Shows the suppliers from the gying table in a grid and lets the user add, edit, delete and
 * record payments against them. Loading turns each DataRow into a ClassProver row in the grid.
 * Editing copies a row's fields into a hidden panel, shows that panel in a CpPoubWindow popup over
 * a grid cell, and keeps the row in cp so the confirm button can write the panel back through it.
 * A payment goes through a PaytoGying dialog, lowers the row's money, adds a ledger entry through
 * JiZhang and inserts a PayToGyingLog row. The toolbar buttons and the context menu items lead to
 * the same handlers, and which of them are enabled or visible follows the grid's selection.
 */
namespace LocalShopHelper
{
    using LocalShopHelper.DBTools;
    using LocalShopHelper.Objects;
    using LocalShopHelper.Properties;
    using LocalShopHelper.Tools;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Supplier list window. Each grid row is a supplier record loaded from the gying table.
    /// </summary>
    public class GongYingAdmin : Form
    {
        /// <summary>
        /// The context menu and the binding navigator are created with this container, so Dispose
        /// releases them through it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The supplier being edited. It is set when the edit panel opens, and provEnter_Click
        /// writes the panel's values back into it.
        /// </summary>
        private ClassProver cp = null;
        private ToolStripButton bnDelete;
        private ToolStripButton bnnew;
        private ToolStripButton bnPay;
        private ToolStripButton bnUpdate;
        private ToolStripButton toolStripButton1;
        private IcoButton closebutton;
        private BindingNavigator bindingNavigator1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Address;
        private DataGridViewTextBoxColumn Money;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 还款收款ToolStripMenuItem;
        private DataGridViewTextBoxColumn Gname;
        /// <summary>
        /// The edit panel is never added to the form's own controls and starts hidden, so it
        /// appears only inside the popup that the edit handlers build around it.
        /// </summary>
        private UserControl GPproverProperty;
        private GridViewControl gridViewControl1;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Button provEnter;
        private DataGridViewTextBoxColumn telnum;
        private textbox txtAdress;
        private textbox txtCompeny;
        private textbox txtMan;
        private textbox txtTel;
        /// <summary>
        /// Popup holding the edit panel. It is created on the first edit and then reused, so
        /// closebutton_Click and provEnter_Click depend on an edit having opened it first.
        /// </summary>
        private CpPoubWindow view = null;

        /// <summary>
        /// Raised after a full reload and after a successful delete, so other windows can refresh
        /// their supplier data.
        /// </summary>
        public event EventHandler ReLoad;

        /// <summary>
        /// The container is disposed only when disposing is true, meaning the call came from
        /// Dispose and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Handler names do not match the buttons that use them: bnUpdate runs
        /// toolStripButton1_Click (edit), bnPay runs toolStripButton2_Click (payment), and
        /// toolStripButton1, the payment-record button, runs toolStripButton1_Click_1. Every
        /// navigation item of the binding navigator is set to null, so it works only as a toolbar
        /// for these five buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LocalShopHelper.GongYingAdmin));
            this.GPproverProperty = new UserControl();
            this.closebutton = new IcoButton();
            this.provEnter = new Button();
            this.label15 = new Label();
            this.txtMan = new textbox();
            this.txtAdress = new textbox();
            this.label16 = new Label();
            this.txtTel = new textbox();
            this.label17 = new Label();
            this.txtCompeny = new textbox();
            this.label18 = new Label();
            this.gridViewControl1 = new GridViewControl();
            this.Gname = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.telnum = new DataGridViewTextBoxColumn();
            this.Address = new DataGridViewTextBoxColumn();
            this.Money = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.修改ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.添加ToolStripMenuItem = new ToolStripMenuItem();
            this.还款收款ToolStripMenuItem = new ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.bindingNavigator1 = new BindingNavigator(this.components);
            this.bnnew = new ToolStripButton();
            this.bnDelete = new ToolStripButton();
            this.bnUpdate = new ToolStripButton();
            this.bnPay = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.GPproverProperty.SuspendLayout();
            ((ISupportInitialize) this.gridViewControl1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize) this.bindingNavigator1).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            base.SuspendLayout();
            this.GPproverProperty.BackColor = SystemColors.Window;
            this.GPproverProperty.Controls.Add(this.closebutton);
            this.GPproverProperty.Controls.Add(this.provEnter);
            this.GPproverProperty.Controls.Add(this.label15);
            this.GPproverProperty.Controls.Add(this.txtMan);
            this.GPproverProperty.Controls.Add(this.txtAdress);
            this.GPproverProperty.Controls.Add(this.label16);
            this.GPproverProperty.Controls.Add(this.txtTel);
            this.GPproverProperty.Controls.Add(this.label17);
            this.GPproverProperty.Controls.Add(this.txtCompeny);
            this.GPproverProperty.Controls.Add(this.label18);
            this.GPproverProperty.Location = new Point(0xd8, 0xf5);
            this.GPproverProperty.Name = "GPproverProperty";
            this.GPproverProperty.Size = new Size(0x183, 0x106);
            this.GPproverProperty.TabIndex = 0x1d;
            this.GPproverProperty.TabStop = false;
            this.GPproverProperty.Visible = false;
            this.closebutton.Image = Resources.bindingNavigatorDeleteItem_Image;
            this.closebutton.Location = new Point(0x16f, 0);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new Size(20, 20);
            this.closebutton.TabIndex = 0;
            this.closebutton.tid = 0;
            this.closebutton.Click += new EventHandler(this.closebutton_Click);
            this.provEnter.Location = new Point(0xef, 0xd8);
            this.provEnter.Name = "provEnter";
            this.provEnter.Size = new Size(0x44, 0x19);
            this.provEnter.TabIndex = 4;
            this.provEnter.Text = "确认(&O)";
            this.provEnter.UseVisualStyleBackColor = true;
            this.provEnter.Click += new EventHandler(this.provEnter_Click);
            this.label15.AutoSize = true;
            this.label15.Location = new Point(0x17, 0x5b);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x35, 12);
            this.label15.TabIndex = 10;
            this.label15.Text = "联系人：";
            this.txtMan.BorderColor = Color.FromArgb(0xb2, 0xb2, 0xb2);
            this.txtMan.BorderStyle = BorderStyle.FixedSingle;
            this.txtMan.HotTrack = true;
            this.txtMan.Location = new Point(0x5d, 0x59);
            this.txtMan.moveColor = Color.FromArgb(0x7e, 0xba, 0xd6);
            this.txtMan.Name = "txtMan";
            this.txtMan.Size = new Size(0xcc, 0x15);
            this.txtMan.TabIndex = 1;
            this.txtAdress.BorderColor = Color.FromArgb(0xb2, 0xb2, 0xb2);
            this.txtAdress.BorderStyle = BorderStyle.FixedSingle;
            this.txtAdress.HotTrack = true;
            this.txtAdress.Location = new Point(0x5d, 0xa9);
            this.txtAdress.moveColor = Color.FromArgb(0x7e, 0xba, 0xd6);
            this.txtAdress.Name = "txtAdress";
            this.txtAdress.Size = new Size(0x106, 0x15);
            this.txtAdress.TabIndex = 3;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(0x23, 0xab);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x29, 12);
            this.label16.TabIndex = 3;
            this.label16.Text = "地址：";
            this.txtTel.BorderColor = Color.FromArgb(0xb2, 0xb2, 0xb2);
            this.txtTel.BorderStyle = BorderStyle.FixedSingle;
            this.txtTel.HotTrack = true;
            this.txtTel.Location = new Point(0x5d, 0x81);
            this.txtTel.moveColor = Color.FromArgb(0x7e, 0xba, 0xd6);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new Size(0xcc, 0x15);
            this.txtTel.TabIndex = 2;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(0x23, 0x83);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x29, 12);
            this.label17.TabIndex = 4;
            this.label17.Text = "电话：";
            this.txtCompeny.BorderColor = Color.FromArgb(0xb2, 0xb2, 0xb2);
            this.txtCompeny.BorderStyle = BorderStyle.FixedSingle;
            this.txtCompeny.HotTrack = true;
            this.txtCompeny.Location = new Point(0x5d, 0x31);
            this.txtCompeny.moveColor = Color.FromArgb(0x7e, 0xba, 0xd6);
            this.txtCompeny.Name = "txtCompeny";
            this.txtCompeny.Size = new Size(0xcc, 0x15);
            this.txtCompeny.TabIndex = 0;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(0x22, 0x33);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x29, 12);
            this.label18.TabIndex = 5;
            this.label18.Text = "名称：";
            this.gridViewControl1.AllowUserToResizeRows = false;
            this.gridViewControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridViewControl1.ColumnHeadersHeight = 0x1c;
            this.gridViewControl1.Columns.AddRange(new DataGridViewColumn[] { this.Gname, this.Column1, this.telnum, this.Address, this.Money });
            this.gridViewControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridViewControl1.Location = new Point(0, 0);
            this.gridViewControl1.Name = "gridViewControl1";
            this.gridViewControl1.numvisible = true;
            this.gridViewControl1.RowHeadersWidth = 30;
            this.gridViewControl1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.gridViewControl1.RowTemplate.Height = 40;
            this.gridViewControl1.RowTemplate.Resizable = DataGridViewTriState.True;
            this.gridViewControl1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridViewControl1.Size = new Size(0x339, 0x130);
            this.gridViewControl1.TabIndex = 0x20;
            this.gridViewControl1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.gridViewControl1_CellMouseDoubleClick);
            this.gridViewControl1.SelectionChanged += new EventHandler(this.gridViewControl1_SelectionChanged);
            this.Gname.FillWeight = 147.8299f;
            this.Gname.HeaderText = "供应商名称";
            this.Gname.Name = "Gname";
            this.Gname.ReadOnly = true;
            this.Column1.FillWeight = 92.72858f;
            this.Column1.HeaderText = "联系人";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.telnum.FillWeight = 73.53249f;
            this.telnum.HeaderText = "联系电话";
            this.telnum.Name = "telnum";
            this.telnum.ReadOnly = true;
            this.Address.FillWeight = 101.5228f;
            this.Address.HeaderText = "地址";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Money.FillWeight = 84.38622f;
            this.Money.HeaderText = "应付款";
            this.Money.Name = "Money";
            this.Money.ReadOnly = true;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.修改ToolStripMenuItem, this.删除ToolStripMenuItem, this.添加ToolStripMenuItem, this.还款收款ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(0x99, 0x72);
            this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new EventHandler(this.修改ToolStripMenuItem_Click);
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.ProveRemove_Click);
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new EventHandler(this.button2_Click);
            this.还款收款ToolStripMenuItem.Name = "还款收款ToolStripMenuItem";
            this.还款收款ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.还款收款ToolStripMenuItem.Text = "付款/收款";
            this.还款收款ToolStripMenuItem.Click += new EventHandler(this.还款收款ToolStripMenuItem_Click);
            this.dataGridViewTextBoxColumn1.HeaderText = "供应商名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 0x9e;
            this.dataGridViewTextBoxColumn2.HeaderText = "联系人";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 0x9d;
            this.dataGridViewTextBoxColumn3.HeaderText = "联系电话";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 0x9e;
            this.dataGridViewTextBoxColumn4.HeaderText = "地址";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 0x9d;
            this.dataGridViewTextBoxColumn5.HeaderText = "应付款";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 0x9f;
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = DockStyle.Bottom;
            this.bindingNavigator1.GripStyle = ToolStripGripStyle.Hidden;
            this.bindingNavigator1.Items.AddRange(new ToolStripItem[] { this.bnnew, this.bnDelete, this.bnUpdate, this.bnPay, this.toolStripButton1 });
            this.bindingNavigator1.Location = new Point(0, 0x133);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new Size(0x339, 0x19);
            this.bindingNavigator1.TabIndex = 0x21;
            this.bindingNavigator1.Text = "bindingNavigator1";
            this.bnnew.Image = (Image) resources.GetObject("bnnew.Image");
            this.bnnew.Name = "bnnew";
            this.bnnew.RightToLeftAutoMirrorImage = true;
            this.bnnew.Size = new Size(0x34, 0x16);
            this.bnnew.Text = "新添";
            this.bnnew.Click += new EventHandler(this.bindingNavigatorAddNewItem_Click);
            this.bnDelete.Image = (Image) resources.GetObject("bnDelete.Image");
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.RightToLeftAutoMirrorImage = true;
            this.bnDelete.Size = new Size(0x34, 0x16);
            this.bnDelete.Text = "删除";
            this.bnDelete.Click += new EventHandler(this.ProveRemove_Click);
            this.bnUpdate.Image = (Image) resources.GetObject("bnUpdate.Image");
            this.bnUpdate.ImageTransparentColor = Color.Magenta;
            this.bnUpdate.Name = "bnUpdate";
            this.bnUpdate.Size = new Size(0x34, 0x16);
            this.bnUpdate.Text = "修改";
            this.bnUpdate.Click += new EventHandler(this.toolStripButton1_Click);
            this.bnPay.Image = (Image) resources.GetObject("bnPay.Image");
            this.bnPay.ImageTransparentColor = Color.Magenta;
            this.bnPay.Name = "bnPay";
            this.bnPay.Size = new Size(0x34, 0x16);
            this.bnPay.Text = "付款";
            this.bnPay.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripButton1.Image = (Image) resources.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x4c, 0x16);
            this.toolStripButton1.Text = "付款记录";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click_1);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x339, 0x14c);
            base.Controls.Add(this.bindingNavigator1);
            base.Controls.Add(this.gridViewControl1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "GongYingAdmin";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "供应商管理";
            base.Load += new EventHandler(this.GongYingAdmin_Load);
            this.GPproverProperty.ResumeLayout(false);
            this.GPproverProperty.PerformLayout();
            ((ISupportInitialize) this.gridViewControl1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize) this.bindingNavigator1).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        public GongYingAdmin()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The toolbar New button and the Add menu item, through button2_Click, both open the same
        /// add dialog.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            this.pvadd();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.pvadd();
        }
        /// <summary>
        /// Hiding the popup writes nothing back, so cp and the database keep their old values.
        /// </summary>
        private void closebutton_Click(object sender, EventArgs e)
        {
            this.view.Hide();
        }
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // With no current cell, only Add stays visible, because edit, delete and payment all
            // need a selected row.
            if (this.gridViewControl1.CurrentCell == null)
            {
                this.删除ToolStripMenuItem.Visible = false;
                this.修改ToolStripMenuItem.Visible = false;
                this.还款收款ToolStripMenuItem.Visible = false;
            }
            else
            {
                this.删除ToolStripMenuItem.Visible = true;
                this.修改ToolStripMenuItem.Visible = true;
                this.还款收款ToolStripMenuItem.Visible = true;
            }
        }
        private void gridViewControl1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header double-click comes with row index -1 and edits nothing.
            if (this.gridViewControl1.CurrentCell != null && e.RowIndex >= 0)
            {
                if (this.view == null)
                {
                    // The popup is built once around the panel. Later edits reuse it and only
                    // refill the text boxes.
                    this.view = new CpPoubWindow(this.GPproverProperty);
                }
                // Double-click edits the clicked row and places the popup over the clicked cell.
                // The toolbar and menu edit the current row instead.
                this.cp = (ClassProver) this.gridViewControl1.Rows[e.RowIndex];
                // Stored values are trimmed before display. provEnter_Click saves the boxes as
                // they stand, so the trimmed text is what gets written back unless the user
                // changes it.
                this.txtCompeny.Text = this.cp._compeny.Trim();
                this.txtMan.Text = this.cp._man.Trim();
                this.txtTel.Text = this.cp._tel.Trim();
                this.txtAdress.Text = this.cp.Adress.Trim();
                this.view.Show(this.gridViewControl1, this.gridViewControl1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true));
            }
        }
        private void gridViewControl1_SelectionChanged(object sender, EventArgs e)
        {
            // Adding never needs a selection. The other toolbar buttons follow whether any row is
            // selected.
            this.bnnew.Enabled = true;
            if (this.gridViewControl1.SelectedRows == null || this.gridViewControl1.SelectedRows.Count == 0)
            {
                this.bnUpdate.Enabled = false;
                this.bnDelete.Enabled = false;
                this.bnPay.Enabled = false;
            }
            else
            {
                this.bnUpdate.Enabled = true;
                this.bnDelete.Enabled = true;
                this.bnPay.Enabled = true;
            }
        }
        /// <summary>
        /// Opening the window fills the grid, and through loadProver this also raises ReLoad once.
        /// </summary>
        private void GongYingAdmin_Load(object sender, EventArgs e)
        {
            this.loadProver();
        }
        /// <summary>
        /// Fills the panel from the current row without trimming, unlike pvUpdate and the
        /// double-click handler. It shows the panel directly instead of through the popup, then
        /// sets the form to 582 by 335 pixels.
        /// </summary>
        private void listProver_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.gridViewControl1.CurrentCell != null)
            {
                this.cp = (ClassProver) this.gridViewControl1.CurrentRow;
                this.GPproverProperty.Show();
                this.txtCompeny.Text = this.cp._compeny;
                this.txtMan.Text = this.cp._man;
                this.txtTel.Text = this.cp._tel;
                this.txtAdress.Text = this.cp.Adress;
                base.Size = new Size(0x246, 0x14f);
            }
        }
        /// <summary>
        /// Rebuilds the grid from the whole gying table and then raises ReLoad. It is also the
        /// callback for a new supplier being added, so the list refreshes after each addition.
        /// </summary>
        private void loadProver()
        {
            // Every supplier is read in a single query with no filter, so the grid always shows
            // the whole table.
            DataTable table = DBHelper.DBselect("select [ID],[compeny],[man] ,[tel],[adress],[Gmoney] FROM [gying]");
            // Clearing first stops a reload from adding the same suppliers twice. An empty table
            // leaves the grid empty, but ReLoad is still raised.
            this.gridViewControl1.Rows.Clear();
            foreach (DataRow row in table.Rows)
            {
                this.gridViewControl1.Rows.Add(new ClassProver(row));
            }
            if (this.ReLoad != null)
            {
                this.ReLoad(this, EventArgs.Empty);
            }
        }
        private void pvadd()
        {
            Prover prover = new Prover();
            // Only this dialog instance is subscribed. The reload runs whenever it raises added
            // while it is open.
            prover.added += new prvdelegate(this.loadProver);
            prover.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks until the dialog closes, and only then is it disposed.
            prover.ShowDialog();
            prover.Dispose();
        }
        /// <summary>
        /// Records a payment to or from the selected supplier. The dialog opens with the current
        /// balance, shown as money times 0.01 with two decimals, so a stored 12345 appears as
        /// "123.45".
        /// </summary>
        private void pvPafor()
        {
            if (this.gridViewControl1.CurrentCell != null)
            {
                PaytoGying gying = new PaytoGying();
                // The row comes from the current cell's row index, so the payment applies to the
                // focused row even when several rows are selected.
                ClassProver prover = (ClassProver) this.gridViewControl1.Rows[this.gridViewControl1.CurrentCell.RowIndex];
                gying.StartPosition = FormStartPosition.CenterScreen;
                // Balances are stored as whole hundredths, so multiplying by 0.01 gives the
                // currency value shown in the box.
                gying.textbox1.Text = (prover.money * 0.01).ToString("0.00");
                if (gying.ShowDialog() == DialogResult.OK)
                {
                    // The converted amount is subtracted from the row's balance. Cancelling the
                    // dialog changes nothing and writes nothing.
                    int amount = Util.anyToint100(gying.textbox1.Text);
                    // If the entry converts to 2000, a balance of 12345 becomes 10345. A negative
                    // entry raises the balance instead.
                    prover.money -= amount;
                    int id = 0;
                    // A positive amount goes into the ledger as category 6, while zero or a
                    // negative amount goes in as category 7. The ledger always gets the amount
                    // with its sign flipped.
                    if (amount > 0)
                    {
                        id = JiZhang.AddMoney(-amount, DateTime.Now, 6, prover._compeny);
                    }
                    else
                    {
                        id = JiZhang.AddMoney(-amount, DateTime.Now, 7, prover._compeny);
                    }
                    // PayId holds the ledger entry id returned above, which ties this log row to
                    // that entry. Status is always 1 here.
                    DBHelper.ExecuteNonQuery("insert into [PayToGyingLog]([ToID],[PayMoney],[Status],[PayTime],[Payer],PayId) values(@a,@b,@c,@d,@g,@f)", new object[] { prover._id, amount, 1, DateTime.Now, ClassUser.LoginedUser.uName, id });
                }
            }
        }
        /// <summary>
        /// Edits the current row and places the popup over the current cell, which is where the
        /// toolbar and menu edit paths differ from a double-click.
        /// </summary>
        private void pvUpdate()
        {
            if (this.gridViewControl1.CurrentCell != null)
            {
                if (this.view == null)
                {
                    this.view = new CpPoubWindow(this.GPproverProperty);
                }
                this.cp = (ClassProver) this.gridViewControl1.CurrentRow;
                this.txtCompeny.Text = this.cp._compeny.Trim();
                this.txtMan.Text = this.cp._man.Trim();
                this.txtTel.Text = this.cp._tel.Trim();
                this.txtAdress.Text = this.cp.Adress.Trim();
                this.view.Show(this.gridViewControl1, this.gridViewControl1.GetCellDisplayRectangle(this.gridViewControl1.CurrentCell.ColumnIndex, this.gridViewControl1.CurrentCell.RowIndex, true));
            }
        }
        private void provEnter_Click(object sender, EventArgs e)
        {
            // Only the name is trimmed. The other fields are saved exactly as typed.
            this.cp._compeny = this.txtCompeny.Text.Trim();
            this.cp._man = this.txtMan.Text;
            this.cp._tel = this.txtTel.Text;
            this.cp.Adress = this.txtAdress.Text;
            // The update is keyed by the row's own id, and its boolean result decides both the
            // message and whether the popup closes.
            if (this.cp.update(this.cp._id))
            {
                Util.Question_msgbox("更新成功。");
                // The panel stays open when the update fails, so the user can correct the values
                // and try again.
                this.view.Hide();
            }
            else
            {
                Util.Error_msgbox("更新失败。");
            }
        }
        private void ProveRemove_Click(object sender, EventArgs e)
        {
            // The name in the prompt comes from the current row. The same row is then deleted.
            if ((this.gridViewControl1.CurrentCell != null) && Util.YesNo_msgbox("是否删除" + ((ClassProver) this.gridViewControl1.CurrentRow)._compeny + "?"))
            {
                this.cp = (ClassProver) this.gridViewControl1.CurrentRow;
                // cp now points at the deleted row. If the popup is opened later, the next edit
                // replaces it.
                if (this.cp.delete())
                {
                    // The row object itself is removed rather than reloading the whole table.
                    // Listeners are notified only when the delete succeeded.
                    this.gridViewControl1.Rows.Remove(this.cp);
                    if (this.ReLoad != null)
                    {
                        this.ReLoad(sender, e);
                    }
                }
                else
                {
                    Util.Error_msgbox("删除失败了。");
                }
            }
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.pvPafor();
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.pvUpdate();
        }
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // The record window opens at page 1 and blocks until it closes, so the reload below
            // runs only afterwards. That reload also raises ReLoad.
            PayToGyingLog log = new PayToGyingLog();
            log.ShowPage(1);
            log.ShowDialog();
            // A reversed payment puts the amount back on the supplier's balance.
            this.loadProver();
        }
        /// <summary>
        /// The edit and payment menu items call the same methods as bnUpdate and bnPay, so both
        /// paths share the same current-cell checks.
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.pvUpdate();
        }
        private void 还款收款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.pvPafor();
        }
    }
}
