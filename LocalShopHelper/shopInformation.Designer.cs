namespace LocalShopHelper
{
    partial class shopInformation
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabShop = new System.Windows.Forms.TabPage();
            this.tabPrint = new System.Windows.Forms.TabPage();
            this.tabBackup = new System.Windows.Forms.TabPage();
            this.tabColumns = new System.Windows.Forms.TabPage();
            this.tabUsers = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtThanks = new LocalShopHelper.Tools.textbox();
            this.btnSaveShop = new System.Windows.Forms.Button();
            this.rbSmall = new System.Windows.Forms.RadioButton();
            this.rbLarge = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.numLeft = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numTop = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numHeightadd = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSavePrint = new System.Windows.Forms.Button();
            this.chkAutocopy = new System.Windows.Forms.CheckBox();
            this.rbDay = new System.Windows.Forms.RadioButton();
            this.rbWeek = new System.Windows.Forms.RadioButton();
            this.rbMonth = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSaveBackup = new System.Windows.Forms.Button();
            this.dgvColumns = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNewColumn = new LocalShopHelper.Tools.textbox();
            this.btnAddColumn = new System.Windows.Forms.Button();
            this.btnSaveColumns = new System.Windows.Forms.Button();
            this.lstUsers = new System.Windows.Forms.ListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtUserName = new LocalShopHelper.Tools.textbox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPassword = new LocalShopHelper.Tools.textbox();
            this.chkBoss = new System.Windows.Forms.CheckBox();
            this.chkInPrice = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.btnUpdateUser = new System.Windows.Forms.Button();
            this.btnDeleteUser = new System.Windows.Forms.Button();
            this.colCnname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabShop.SuspendLayout();
            this.tabPrint.SuspendLayout();
            this.tabBackup.SuspendLayout();
            this.tabColumns.SuspendLayout();
            this.tabUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeightadd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvColumns)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabShop);
            this.tabControl1.Controls.Add(this.tabPrint);
            this.tabControl1.Controls.Add(this.tabBackup);
            this.tabControl1.Controls.Add(this.tabColumns);
            this.tabControl1.Controls.Add(this.tabUsers);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(700, 480);
            this.tabControl1.TabIndex = 0;
            // 
            // tabShop
            // 
            this.tabShop.Controls.Add(this.label1);
            this.tabShop.Controls.Add(this.txtThanks);
            this.tabShop.Controls.Add(this.btnSaveShop);
            this.tabShop.Location = new System.Drawing.Point(4, 22);
            this.tabShop.Name = "tabShop";
            this.tabShop.Size = new System.Drawing.Size(692, 454);
            this.tabShop.TabIndex = 0;
            this.tabShop.Text = "店铺信息";
            this.tabShop.UseVisualStyleBackColor = true;
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.rbSmall);
            this.tabPrint.Controls.Add(this.rbLarge);
            this.tabPrint.Controls.Add(this.label2);
            this.tabPrint.Controls.Add(this.numLeft);
            this.tabPrint.Controls.Add(this.label3);
            this.tabPrint.Controls.Add(this.numTop);
            this.tabPrint.Controls.Add(this.label4);
            this.tabPrint.Controls.Add(this.numWidth);
            this.tabPrint.Controls.Add(this.label5);
            this.tabPrint.Controls.Add(this.numHeightadd);
            this.tabPrint.Controls.Add(this.label6);
            this.tabPrint.Controls.Add(this.btnSavePrint);
            this.tabPrint.Location = new System.Drawing.Point(4, 22);
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.Size = new System.Drawing.Size(692, 454);
            this.tabPrint.TabIndex = 1;
            this.tabPrint.Text = "打印设置";
            this.tabPrint.UseVisualStyleBackColor = true;
            // 
            // tabBackup
            // 
            this.tabBackup.Controls.Add(this.chkAutocopy);
            this.tabBackup.Controls.Add(this.rbDay);
            this.tabBackup.Controls.Add(this.rbWeek);
            this.tabBackup.Controls.Add(this.rbMonth);
            this.tabBackup.Controls.Add(this.label7);
            this.tabBackup.Controls.Add(this.btnSaveBackup);
            this.tabBackup.Location = new System.Drawing.Point(4, 22);
            this.tabBackup.Name = "tabBackup";
            this.tabBackup.Size = new System.Drawing.Size(692, 454);
            this.tabBackup.TabIndex = 2;
            this.tabBackup.Text = "自动备份";
            this.tabBackup.UseVisualStyleBackColor = true;
            // 
            // tabColumns
            // 
            this.tabColumns.Controls.Add(this.dgvColumns);
            this.tabColumns.Controls.Add(this.label8);
            this.tabColumns.Controls.Add(this.txtNewColumn);
            this.tabColumns.Controls.Add(this.btnAddColumn);
            this.tabColumns.Controls.Add(this.btnSaveColumns);
            this.tabColumns.Location = new System.Drawing.Point(4, 22);
            this.tabColumns.Name = "tabColumns";
            this.tabColumns.Size = new System.Drawing.Size(692, 454);
            this.tabColumns.TabIndex = 3;
            this.tabColumns.Text = "自定义字段";
            this.tabColumns.UseVisualStyleBackColor = true;
            // 
            // tabUsers
            // 
            this.tabUsers.Controls.Add(this.lstUsers);
            this.tabUsers.Controls.Add(this.label9);
            this.tabUsers.Controls.Add(this.txtUserName);
            this.tabUsers.Controls.Add(this.label10);
            this.tabUsers.Controls.Add(this.txtPassword);
            this.tabUsers.Controls.Add(this.chkBoss);
            this.tabUsers.Controls.Add(this.chkInPrice);
            this.tabUsers.Controls.Add(this.label11);
            this.tabUsers.Controls.Add(this.btnAddUser);
            this.tabUsers.Controls.Add(this.btnUpdateUser);
            this.tabUsers.Controls.Add(this.btnDeleteUser);
            this.tabUsers.Location = new System.Drawing.Point(4, 22);
            this.tabUsers.Name = "tabUsers";
            this.tabUsers.Size = new System.Drawing.Size(692, 454);
            this.tabUsers.TabIndex = 4;
            this.tabUsers.Text = "用户管理";
            this.tabUsers.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 335);
            this.label1.Name = "label1";
            this.label1.Text = "小票结尾：";
            this.label1.TabIndex = 0;
            // 
            // txtThanks
            // 
            this.txtThanks.Location = new System.Drawing.Point(103, 331);
            this.txtThanks.Name = "txtThanks";
            this.txtThanks.Size = new System.Drawing.Size(319, 21);
            this.txtThanks.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.txtThanks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtThanks.HotTrack = true;
            this.txtThanks.moveColor = System.Drawing.Color.FromArgb(126, 186, 214);
            this.txtThanks.TabIndex = 1;
            // 
            // btnSaveShop
            // 
            this.btnSaveShop.Location = new System.Drawing.Point(103, 375);
            this.btnSaveShop.Name = "btnSaveShop";
            this.btnSaveShop.Size = new System.Drawing.Size(75, 25);
            this.btnSaveShop.Text = "保  存";
            this.btnSaveShop.UseVisualStyleBackColor = true;
            this.btnSaveShop.Click += new System.EventHandler(this.btnSaveShop_Click);
            this.btnSaveShop.TabIndex = 2;
            // 
            // rbSmall
            // 
            this.rbSmall.AutoSize = true;
            this.rbSmall.Location = new System.Drawing.Point(31, 30);
            this.rbSmall.Name = "rbSmall";
            this.rbSmall.Text = "销售单打印小票";
            this.rbSmall.UseVisualStyleBackColor = true;
            this.rbSmall.TabIndex = 3;
            // 
            // rbLarge
            // 
            this.rbLarge.AutoSize = true;
            this.rbLarge.Location = new System.Drawing.Point(180, 30);
            this.rbLarge.Name = "rbLarge";
            this.rbLarge.Text = "销售单打印大单据";
            this.rbLarge.UseVisualStyleBackColor = true;
            this.rbLarge.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 75);
            this.label2.Name = "label2";
            this.label2.Text = "左 边 距：";
            this.label2.TabIndex = 5;
            // 
            // numLeft
            // 
            this.numLeft.Location = new System.Drawing.Point(103, 71);
            this.numLeft.Name = "numLeft";
            this.numLeft.Size = new System.Drawing.Size(100, 21);
            this.numLeft.DecimalPlaces = 1;
            this.numLeft.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
            this.numLeft.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.numLeft.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 110);
            this.label3.Name = "label3";
            this.label3.Text = "上 边 距：";
            this.label3.TabIndex = 7;
            // 
            // numTop
            // 
            this.numTop.Location = new System.Drawing.Point(103, 106);
            this.numTop.Name = "numTop";
            this.numTop.Size = new System.Drawing.Size(100, 21);
            this.numTop.DecimalPlaces = 1;
            this.numTop.Minimum = new decimal(new int[] {1000, 0, 0, -2147483648});
            this.numTop.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.numTop.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 145);
            this.label4.Name = "label4";
            this.label4.Text = "小票宽度：";
            this.label4.TabIndex = 9;
            // 
            // numWidth
            // 
            this.numWidth.Location = new System.Drawing.Point(103, 141);
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new System.Drawing.Size(100, 21);
            this.numWidth.DecimalPlaces = 1;
            this.numWidth.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.numWidth.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.numWidth.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 180);
            this.label5.Name = "label5";
            this.label5.Text = "高度增加：";
            this.label5.TabIndex = 11;
            // 
            // numHeightadd
            // 
            this.numHeightadd.Location = new System.Drawing.Point(103, 176);
            this.numHeightadd.Name = "numHeightadd";
            this.numHeightadd.Size = new System.Drawing.Size(100, 21);
            this.numHeightadd.Minimum = new decimal(new int[] {10000, 0, 0, -2147483648});
            this.numHeightadd.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.numHeightadd.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(31, 215);
            this.label6.Name = "label6";
            this.label6.Text = "边距、宽度和高度以1/100英寸计，只用于小票。";
            this.label6.TabIndex = 13;
            // 
            // btnSavePrint
            // 
            this.btnSavePrint.Location = new System.Drawing.Point(103, 250);
            this.btnSavePrint.Name = "btnSavePrint";
            this.btnSavePrint.Size = new System.Drawing.Size(75, 25);
            this.btnSavePrint.Text = "保  存";
            this.btnSavePrint.UseVisualStyleBackColor = true;
            this.btnSavePrint.Click += new System.EventHandler(this.btnSavePrint_Click);
            this.btnSavePrint.TabIndex = 14;
            // 
            // chkAutocopy
            // 
            this.chkAutocopy.AutoSize = true;
            this.chkAutocopy.Location = new System.Drawing.Point(31, 30);
            this.chkAutocopy.Name = "chkAutocopy";
            this.chkAutocopy.Text = "退出程序时自动备份数据";
            this.chkAutocopy.UseVisualStyleBackColor = true;
            this.chkAutocopy.TabIndex = 15;
            // 
            // rbDay
            // 
            this.rbDay.AutoSize = true;
            this.rbDay.Location = new System.Drawing.Point(50, 65);
            this.rbDay.Name = "rbDay";
            this.rbDay.Text = "每天";
            this.rbDay.UseVisualStyleBackColor = true;
            this.rbDay.TabIndex = 16;
            // 
            // rbWeek
            // 
            this.rbWeek.AutoSize = true;
            this.rbWeek.Location = new System.Drawing.Point(50, 95);
            this.rbWeek.Name = "rbWeek";
            this.rbWeek.Text = "每周一";
            this.rbWeek.UseVisualStyleBackColor = true;
            this.rbWeek.TabIndex = 17;
            // 
            // rbMonth
            // 
            this.rbMonth.AutoSize = true;
            this.rbMonth.Location = new System.Drawing.Point(50, 125);
            this.rbMonth.Name = "rbMonth";
            this.rbMonth.Text = "每月最后一天";
            this.rbMonth.UseVisualStyleBackColor = true;
            this.rbMonth.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(31, 160);
            this.label7.Name = "label7";
            this.label7.Text = "备份文件保存在程序目录的database文件夹中。";
            this.label7.TabIndex = 19;
            // 
            // btnSaveBackup
            // 
            this.btnSaveBackup.Location = new System.Drawing.Point(103, 195);
            this.btnSaveBackup.Name = "btnSaveBackup";
            this.btnSaveBackup.Size = new System.Drawing.Size(75, 25);
            this.btnSaveBackup.Text = "保  存";
            this.btnSaveBackup.UseVisualStyleBackColor = true;
            this.btnSaveBackup.Click += new System.EventHandler(this.btnSaveBackup_Click);
            this.btnSaveBackup.TabIndex = 20;
            // 
            // dgvColumns
            // 
            this.dgvColumns.Location = new System.Drawing.Point(31, 20);
            this.dgvColumns.Name = "dgvColumns";
            this.dgvColumns.Size = new System.Drawing.Size(450, 250);
            this.dgvColumns.AllowUserToAddRows = false;
            this.dgvColumns.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvColumns.AllowUserToDeleteRows = false;
            this.dgvColumns.AllowUserToResizeRows = false;
            this.dgvColumns.RowHeadersVisible = false;
            this.dgvColumns.BackgroundColor = System.Drawing.Color.White;
            this.dgvColumns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvColumns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCnname,
            this.colShow,
            this.colField,
            this.colId});
            this.dgvColumns.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(31, 290);
            this.label8.Name = "label8";
            this.label8.Text = "新字段名称：";
            this.label8.TabIndex = 22;
            // 
            // txtNewColumn
            // 
            this.txtNewColumn.Location = new System.Drawing.Point(115, 286);
            this.txtNewColumn.Name = "txtNewColumn";
            this.txtNewColumn.Size = new System.Drawing.Size(150, 21);
            this.txtNewColumn.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.txtNewColumn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewColumn.HotTrack = true;
            this.txtNewColumn.moveColor = System.Drawing.Color.FromArgb(126, 186, 214);
            this.txtNewColumn.TabIndex = 23;
            // 
            // btnAddColumn
            // 
            this.btnAddColumn.Location = new System.Drawing.Point(280, 284);
            this.btnAddColumn.Name = "btnAddColumn";
            this.btnAddColumn.Size = new System.Drawing.Size(75, 25);
            this.btnAddColumn.Text = "添加字段";
            this.btnAddColumn.UseVisualStyleBackColor = true;
            this.btnAddColumn.Click += new System.EventHandler(this.btnAddColumn_Click);
            this.btnAddColumn.TabIndex = 24;
            // 
            // btnSaveColumns
            // 
            this.btnSaveColumns.Location = new System.Drawing.Point(406, 284);
            this.btnSaveColumns.Name = "btnSaveColumns";
            this.btnSaveColumns.Size = new System.Drawing.Size(75, 25);
            this.btnSaveColumns.Text = "保  存";
            this.btnSaveColumns.UseVisualStyleBackColor = true;
            this.btnSaveColumns.Click += new System.EventHandler(this.btnSaveColumns_Click);
            this.btnSaveColumns.TabIndex = 25;
            // 
            // lstUsers
            // 
            this.lstUsers.Location = new System.Drawing.Point(31, 20);
            this.lstUsers.Name = "lstUsers";
            this.lstUsers.Size = new System.Drawing.Size(150, 256);
            this.lstUsers.FormattingEnabled = true;
            this.lstUsers.ItemHeight = 12;
            this.lstUsers.SelectedIndexChanged += new System.EventHandler(this.lstUsers_SelectedIndexChanged);
            this.lstUsers.TabIndex = 26;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(210, 24);
            this.label9.Name = "label9";
            this.label9.Text = "用户名：";
            this.label9.TabIndex = 27;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(280, 20);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(150, 21);
            this.txtUserName.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.HotTrack = true;
            this.txtUserName.moveColor = System.Drawing.Color.FromArgb(126, 186, 214);
            this.txtUserName.TabIndex = 28;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(210, 59);
            this.label10.Name = "label10";
            this.label10.Text = "密  码：";
            this.label10.TabIndex = 29;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(280, 55);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(150, 21);
            this.txtPassword.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.HotTrack = true;
            this.txtPassword.moveColor = System.Drawing.Color.FromArgb(126, 186, 214);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.TabIndex = 30;
            // 
            // chkBoss
            // 
            this.chkBoss.AutoSize = true;
            this.chkBoss.Location = new System.Drawing.Point(280, 90);
            this.chkBoss.Name = "chkBoss";
            this.chkBoss.Text = "老板（可以使用全部功能）";
            this.chkBoss.UseVisualStyleBackColor = true;
            this.chkBoss.TabIndex = 31;
            // 
            // chkInPrice
            // 
            this.chkInPrice.AutoSize = true;
            this.chkInPrice.Location = new System.Drawing.Point(280, 120);
            this.chkInPrice.Name = "chkInPrice";
            this.chkInPrice.Text = "可以看到进货价";
            this.chkInPrice.UseVisualStyleBackColor = true;
            this.chkInPrice.TabIndex = 32;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(210, 150);
            this.label11.Name = "label11";
            this.label11.Text = "修改用户时密码留空则不改变密码。";
            this.label11.TabIndex = 33;
            // 
            // btnAddUser
            // 
            this.btnAddUser.Location = new System.Drawing.Point(280, 180);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(75, 25);
            this.btnAddUser.Text = "添  加";
            this.btnAddUser.UseVisualStyleBackColor = true;
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            this.btnAddUser.TabIndex = 34;
            // 
            // btnUpdateUser
            // 
            this.btnUpdateUser.Location = new System.Drawing.Point(365, 180);
            this.btnUpdateUser.Name = "btnUpdateUser";
            this.btnUpdateUser.Size = new System.Drawing.Size(75, 25);
            this.btnUpdateUser.Text = "修  改";
            this.btnUpdateUser.UseVisualStyleBackColor = true;
            this.btnUpdateUser.Click += new System.EventHandler(this.btnUpdateUser_Click);
            this.btnUpdateUser.TabIndex = 35;
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.Location = new System.Drawing.Point(450, 180);
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new System.Drawing.Size(75, 25);
            this.btnDeleteUser.Text = "删  除";
            this.btnDeleteUser.UseVisualStyleBackColor = true;
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            this.btnDeleteUser.TabIndex = 36;
            // 
            // colCnname
            // 
            this.colCnname.HeaderText = "显示名称";
            this.colCnname.Name = "colCnname";
            // 
            // colShow
            // 
            this.colShow.HeaderText = "显示";
            this.colShow.Name = "colShow";
            this.colShow.FillWeight = 30F;
            // 
            // colField
            // 
            this.colField.HeaderText = "数据库列名";
            this.colField.Name = "colField";
            this.colField.ReadOnly = true;
            // 
            // colId
            // 
            this.colId.HeaderText = "ID";
            this.colId.Name = "colId";
            this.colId.Visible = false;
            // 
            // shopInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "shopInformation";
            this.Size = new System.Drawing.Size(700, 480);
            this.Load += new System.EventHandler(this.shopInformation_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabShop.ResumeLayout(false);
            this.tabShop.PerformLayout();
            this.tabPrint.ResumeLayout(false);
            this.tabPrint.PerformLayout();
            this.tabBackup.ResumeLayout(false);
            this.tabBackup.PerformLayout();
            this.tabColumns.ResumeLayout(false);
            this.tabColumns.PerformLayout();
            this.tabUsers.ResumeLayout(false);
            this.tabUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeightadd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvColumns)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabShop;
        private System.Windows.Forms.TabPage tabPrint;
        private System.Windows.Forms.TabPage tabBackup;
        private System.Windows.Forms.TabPage tabColumns;
        private System.Windows.Forms.TabPage tabUsers;
        private System.Windows.Forms.Label label1;
        private LocalShopHelper.Tools.textbox txtThanks;
        private System.Windows.Forms.Button btnSaveShop;
        private System.Windows.Forms.RadioButton rbSmall;
        private System.Windows.Forms.RadioButton rbLarge;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numLeft;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numTop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numWidth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numHeightadd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSavePrint;
        private System.Windows.Forms.CheckBox chkAutocopy;
        private System.Windows.Forms.RadioButton rbDay;
        private System.Windows.Forms.RadioButton rbWeek;
        private System.Windows.Forms.RadioButton rbMonth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSaveBackup;
        private System.Windows.Forms.DataGridView dgvColumns;
        private System.Windows.Forms.Label label8;
        private LocalShopHelper.Tools.textbox txtNewColumn;
        private System.Windows.Forms.Button btnAddColumn;
        private System.Windows.Forms.Button btnSaveColumns;
        private System.Windows.Forms.ListBox lstUsers;
        private System.Windows.Forms.Label label9;
        private LocalShopHelper.Tools.textbox txtUserName;
        private System.Windows.Forms.Label label10;
        private LocalShopHelper.Tools.textbox txtPassword;
        private System.Windows.Forms.CheckBox chkBoss;
        private System.Windows.Forms.CheckBox chkInPrice;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnAddUser;
        private System.Windows.Forms.Button btnUpdateUser;
        private System.Windows.Forms.Button btnDeleteUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCnname;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colField;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
    }
}
