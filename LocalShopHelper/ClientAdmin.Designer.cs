namespace LocalShopHelper
{
    partial class ClientAdmin
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.searchText1 = new LocalShopHelper.Tools.searchText();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new LocalShopHelper.Tools.GridViewControl();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientcard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fangan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clienttel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientjf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolPages1 = new LocalShopHelper.Tools.ToolPages(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.searchText1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 36);
            this.panel1.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(300, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 24);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "添加客户";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // searchText1
            // 
            this.searchText1.BackColor = System.Drawing.Color.White;
            this.searchText1.Location = new System.Drawing.Point(56, 8);
            this.searchText1.Name = "searchText1";
            this.searchText1.Size = new System.Drawing.Size(220, 21);
            this.searchText1.TabIndex = 1;
            this.searchText1.TextTipText = "输入客户姓名、卡号或电话查找客户";
            this.searchText1.ToolTipText = "查找客户";
            this.searchText1.IcoOnClick += new System.EventHandler(this.searchText1_TextPressEnter);
            this.searchText1.TextPressEnter += new System.EventHandler(this.searchText1_TextPressEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查找：";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.clientname,
            this.clientcard,
            this.fangan,
            this.clienttel,
            this.clientjf,
            this.arrear,
            this.usePrice});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 36);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.numvisible = true;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 31;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(650, 339);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // id
            // 
            this.id.HeaderText = "编号";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Width = 50;
            // 
            // clientname
            // 
            this.clientname.HeaderText = "姓名";
            this.clientname.Name = "clientname";
            this.clientname.ReadOnly = true;
            // 
            // clientcard
            // 
            this.clientcard.HeaderText = "卡号";
            this.clientcard.Name = "clientcard";
            this.clientcard.ReadOnly = true;
            // 
            // fangan
            // 
            this.fangan.HeaderText = "类型";
            this.fangan.Name = "fangan";
            this.fangan.ReadOnly = true;
            // 
            // clienttel
            // 
            this.clienttel.HeaderText = "电话";
            this.clienttel.Name = "clienttel";
            this.clienttel.ReadOnly = true;
            // 
            // clientjf
            // 
            this.clientjf.HeaderText = "积分";
            this.clientjf.Name = "clientjf";
            this.clientjf.ReadOnly = true;
            this.clientjf.Width = 60;
            // 
            // arrear
            // 
            this.arrear.HeaderText = "余额";
            this.arrear.Name = "arrear";
            this.arrear.ReadOnly = true;
            this.arrear.Width = 80;
            // 
            // usePrice
            // 
            this.usePrice.HeaderText = "使用价格";
            this.usePrice.Name = "usePrice";
            this.usePrice.ReadOnly = true;
            this.usePrice.Width = 70;
            // 
            // toolPages1
            // 
            this.toolPages1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolPages1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolPages1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolPages1.Location = new System.Drawing.Point(0, 375);
            this.toolPages1.Name = "toolPages1";
            this.toolPages1.Size = new System.Drawing.Size(650, 25);
            this.toolPages1.TabIndex = 4;
            this.toolPages1.Text = "toolPages1";
            this.toolPages1.VisbleChRow = false;
            this.toolPages1.VisibleAddbut = false;
            this.toolPages1.VisibleDelbut = false;
            this.toolPages1.PageChenged += new LocalShopHelper.Tools.PageChengEvent(this.toolPages1_PageChenged);
            // 
            // ClientAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolPages1);
            this.Controls.Add(this.panel1);
            this.Name = "ClientAdmin";
            this.Size = new System.Drawing.Size(650, 400);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAdd;
        public LocalShopHelper.Tools.searchText searchText1;
        private System.Windows.Forms.Label label1;
        public LocalShopHelper.Tools.GridViewControl dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientcard;
        private System.Windows.Forms.DataGridViewTextBoxColumn fangan;
        private System.Windows.Forms.DataGridViewTextBoxColumn clienttel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientjf;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrear;
        private System.Windows.Forms.DataGridViewTextBoxColumn usePrice;
        private LocalShopHelper.Tools.ToolPages toolPages1;
    }
}
