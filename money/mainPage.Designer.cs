namespace money
{
    partial class mainPage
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.btnCAdmin = new System.Windows.Forms.Button();
            this.btnGYINGAdmin = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridViewControl1 = new LocalShopHelper.Tools.GridViewControl();
            this.InMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MakeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Maker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMoney = new LocalShopHelper.Tools.textbox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSm = new LocalShopHelper.Tools.textbox();
            this.btnJiZhang = new System.Windows.Forms.Button();
            this.btnChexiao = new System.Windows.Forms.Button();
            this.toolPages1 = new LocalShopHelper.Tools.ToolPages();
            this.gridViewControl2 = new LocalShopHelper.Tools.GridViewControl();
            this.CfName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeSm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtName = new LocalShopHelper.Tools.textbox();
            this.rbIn = new System.Windows.Forms.RadioButton();
            this.rbOut = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTypeSm = new LocalShopHelper.Tools.textbox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl2)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnGYINGAdmin);
            this.panel1.Controls.Add(this.btnCAdmin);
            this.panel1.Controls.Add(this.lblMoney);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 44);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "现金余额：";
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMoney.ForeColor = System.Drawing.Color.Red;
            this.lblMoney.Location = new System.Drawing.Point(100, 14);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(44, 16);
            this.lblMoney.TabIndex = 1;
            this.lblMoney.Text = "0.00";
            // 
            // btnCAdmin
            // 
            this.btnCAdmin.Location = new System.Drawing.Point(300, 10);
            this.btnCAdmin.Name = "btnCAdmin";
            this.btnCAdmin.Size = new System.Drawing.Size(90, 25);
            this.btnCAdmin.TabIndex = 2;
            this.btnCAdmin.Text = "客户管理";
            this.btnCAdmin.UseVisualStyleBackColor = true;
            this.btnCAdmin.Click += new System.EventHandler(this.btnCAdmin_Click);
            // 
            // btnGYINGAdmin
            // 
            this.btnGYINGAdmin.Location = new System.Drawing.Point(400, 10);
            this.btnGYINGAdmin.Name = "btnGYINGAdmin";
            this.btnGYINGAdmin.Size = new System.Drawing.Size(90, 25);
            this.btnGYINGAdmin.TabIndex = 3;
            this.btnGYINGAdmin.Text = "供应商管理";
            this.btnGYINGAdmin.UseVisualStyleBackColor = true;
            this.btnGYINGAdmin.Click += new System.EventHandler(this.btnGYINGAdmin_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 44);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(860, 476);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gridViewControl1);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.toolPages1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(852, 450);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "资金流水";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridViewControl1
            // 
            this.gridViewControl1.AllowUserToResizeRows = false;
            this.gridViewControl1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewControl1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InMoney,
            this.OutMoney,
            this.Kname,
            this.Sm,
            this.MakeTime,
            this.Maker});
            this.gridViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewControl1.Location = new System.Drawing.Point(3, 43);
            this.gridViewControl1.MultiSelect = false;
            this.gridViewControl1.Name = "gridViewControl1";
            this.gridViewControl1.numvisible = true;
            this.gridViewControl1.ReadOnly = true;
            this.gridViewControl1.RowHeadersWidth = 31;
            this.gridViewControl1.RowTemplate.Height = 30;
            this.gridViewControl1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewControl1.Size = new System.Drawing.Size(846, 393);
            this.gridViewControl1.TabIndex = 1;
            // 
            // InMoney
            // 
            this.InMoney.HeaderText = "收入";
            this.InMoney.Name = "InMoney";
            this.InMoney.ReadOnly = true;
            // 
            // OutMoney
            // 
            this.OutMoney.HeaderText = "支出";
            this.OutMoney.Name = "OutMoney";
            this.OutMoney.ReadOnly = true;
            // 
            // Kname
            // 
            this.Kname.HeaderText = "科目";
            this.Kname.Name = "Kname";
            this.Kname.ReadOnly = true;
            // 
            // Sm
            // 
            this.Sm.FillWeight = 200F;
            this.Sm.HeaderText = "说明";
            this.Sm.Name = "Sm";
            this.Sm.ReadOnly = true;
            // 
            // MakeTime
            // 
            this.MakeTime.FillWeight = 150F;
            this.MakeTime.HeaderText = "时间";
            this.MakeTime.Name = "MakeTime";
            this.MakeTime.ReadOnly = true;
            // 
            // Maker
            // 
            this.Maker.HeaderText = "制单人";
            this.Maker.Name = "Maker";
            this.Maker.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnChexiao);
            this.panel2.Controls.Add(this.btnJiZhang);
            this.panel2.Controls.Add(this.txtSm);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtMoney);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cbType);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(846, 40);
            this.panel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "科目：";
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Location = new System.Drawing.Point(47, 9);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(121, 20);
            this.cbType.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(180, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "金额：";
            // 
            // txtMoney
            // 
            this.txtMoney.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.HotTrack = true;
            this.txtMoney.Location = new System.Drawing.Point(221, 9);
            this.txtMoney.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(80, 21);
            this.txtMoney.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(312, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "说明：";
            // 
            // txtSm
            // 
            this.txtSm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txtSm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSm.HotTrack = true;
            this.txtSm.Location = new System.Drawing.Point(353, 9);
            this.txtSm.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.txtSm.Name = "txtSm";
            this.txtSm.Size = new System.Drawing.Size(200, 21);
            this.txtSm.TabIndex = 5;
            // 
            // btnJiZhang
            // 
            this.btnJiZhang.Location = new System.Drawing.Point(566, 7);
            this.btnJiZhang.Name = "btnJiZhang";
            this.btnJiZhang.Size = new System.Drawing.Size(68, 25);
            this.btnJiZhang.TabIndex = 6;
            this.btnJiZhang.Text = "记账";
            this.btnJiZhang.UseVisualStyleBackColor = true;
            this.btnJiZhang.Click += new System.EventHandler(this.btnJiZhang_Click);
            // 
            // btnChexiao
            // 
            this.btnChexiao.Location = new System.Drawing.Point(646, 7);
            this.btnChexiao.Name = "btnChexiao";
            this.btnChexiao.Size = new System.Drawing.Size(80, 25);
            this.btnChexiao.TabIndex = 7;
            this.btnChexiao.Text = "撤消记录";
            this.btnChexiao.UseVisualStyleBackColor = true;
            this.btnChexiao.Click += new System.EventHandler(this.btnChexiao_Click);
            // 
            // toolPages1
            // 
            this.toolPages1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolPages1.Location = new System.Drawing.Point(3, 422);
            this.toolPages1.Name = "toolPages1";
            this.toolPages1.Size = new System.Drawing.Size(846, 25);
            this.toolPages1.TabIndex = 2;
            this.toolPages1.VisbleChRow = false;
            this.toolPages1.VisibleAddbut = false;
            this.toolPages1.VisibleDelbut = false;
            this.toolPages1.PageChenged += new LocalShopHelper.Tools.PageChengEvent(this.toolPages1_PageChenged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gridViewControl2);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(852, 450);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "收支科目";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gridViewControl2
            // 
            this.gridViewControl2.AllowUserToResizeRows = false;
            this.gridViewControl2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewControl2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewControl2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CfName,
            this.InOut,
            this.TypeSm});
            this.gridViewControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewControl2.Location = new System.Drawing.Point(3, 43);
            this.gridViewControl2.MultiSelect = false;
            this.gridViewControl2.Name = "gridViewControl2";
            this.gridViewControl2.numvisible = true;
            this.gridViewControl2.ReadOnly = true;
            this.gridViewControl2.RowHeadersWidth = 31;
            this.gridViewControl2.RowTemplate.Height = 30;
            this.gridViewControl2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewControl2.Size = new System.Drawing.Size(846, 393);
            this.gridViewControl2.TabIndex = 1;
            this.gridViewControl2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewControl2_CellClick);
            // 
            // CfName
            // 
            this.CfName.HeaderText = "科目名称";
            this.CfName.Name = "CfName";
            this.CfName.ReadOnly = true;
            // 
            // InOut
            // 
            this.InOut.HeaderText = "收支";
            this.InOut.Name = "InOut";
            this.InOut.ReadOnly = true;
            // 
            // TypeSm
            // 
            this.TypeSm.FillWeight = 200F;
            this.TypeSm.HeaderText = "说明";
            this.TypeSm.Name = "TypeSm";
            this.TypeSm.ReadOnly = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnDelete);
            this.panel3.Controls.Add(this.btnEdit);
            this.panel3.Controls.Add(this.btnAdd);
            this.panel3.Controls.Add(this.txtTypeSm);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.rbOut);
            this.panel3.Controls.Add(this.rbIn);
            this.panel3.Controls.Add(this.txtName);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(846, 40);
            this.panel3.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "名称：";
            // 
            // txtName
            // 
            this.txtName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.HotTrack = true;
            this.txtName.Location = new System.Drawing.Point(47, 9);
            this.txtName.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(120, 21);
            this.txtName.TabIndex = 1;
            // 
            // rbIn
            // 
            this.rbIn.AutoSize = true;
            this.rbIn.Location = new System.Drawing.Point(178, 11);
            this.rbIn.Name = "rbIn";
            this.rbIn.Size = new System.Drawing.Size(47, 16);
            this.rbIn.TabIndex = 2;
            this.rbIn.Text = "收入";
            this.rbIn.UseVisualStyleBackColor = true;
            // 
            // rbOut
            // 
            this.rbOut.AutoSize = true;
            this.rbOut.Checked = true;
            this.rbOut.Location = new System.Drawing.Point(230, 11);
            this.rbOut.Name = "rbOut";
            this.rbOut.Size = new System.Drawing.Size(47, 16);
            this.rbOut.TabIndex = 3;
            this.rbOut.TabStop = true;
            this.rbOut.Text = "支出";
            this.rbOut.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(286, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "说明：";
            // 
            // txtTypeSm
            // 
            this.txtTypeSm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txtTypeSm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTypeSm.HotTrack = true;
            this.txtTypeSm.Location = new System.Drawing.Point(327, 9);
            this.txtTypeSm.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.txtTypeSm.Name = "txtTypeSm";
            this.txtTypeSm.Size = new System.Drawing.Size(200, 21);
            this.txtTypeSm.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(540, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(68, 25);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(614, 7);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(68, 25);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(688, 7);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(68, 25);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mainPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "mainPage";
            this.Size = new System.Drawing.Size(860, 520);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Button btnCAdmin;
        private System.Windows.Forms.Button btnGYINGAdmin;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private LocalShopHelper.Tools.GridViewControl gridViewControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn InMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sm;
        private System.Windows.Forms.DataGridViewTextBoxColumn MakeTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Maker;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label label3;
        private LocalShopHelper.Tools.textbox txtMoney;
        private System.Windows.Forms.Label label4;
        private LocalShopHelper.Tools.textbox txtSm;
        private System.Windows.Forms.Button btnJiZhang;
        private System.Windows.Forms.Button btnChexiao;
        private LocalShopHelper.Tools.ToolPages toolPages1;
        private LocalShopHelper.Tools.GridViewControl gridViewControl2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CfName;
        private System.Windows.Forms.DataGridViewTextBoxColumn InOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeSm;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label5;
        private LocalShopHelper.Tools.textbox txtName;
        private System.Windows.Forms.RadioButton rbIn;
        private System.Windows.Forms.RadioButton rbOut;
        private System.Windows.Forms.Label label6;
        private LocalShopHelper.Tools.textbox txtTypeSm;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
    }
}
