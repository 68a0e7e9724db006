namespace LocalShopHelper
{
    partial class saleOut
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
            this.radioSale = new System.Windows.Forms.RadioButton();
            this.radioBack = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboWare = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.clientSelect1 = new LocalShopHelper.ClientSelect();
            this.labelPrice = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textDiscount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.searchText1 = new LocalShopHelper.Tools.searchText();
            this.buttonDel = new System.Windows.Forms.Button();
            this.gridViewControl1 = new LocalShopHelper.Tools.GridViewControl();
            this.colPin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.labelAll = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textPaid = new System.Windows.Forms.TextBox();
            this.labelSaleMan = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textSm = new System.Windows.Forms.TextBox();
            this.checkPrint = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // radioSale
            // 
            this.radioSale.AutoSize = true;
            this.radioSale.Checked = true;
            this.radioSale.Location = new System.Drawing.Point(8, 12);
            this.radioSale.Name = "radioSale";
            this.radioSale.Size = new System.Drawing.Size(71, 16);
            this.radioSale.TabIndex = 0;
            this.radioSale.TabStop = true;
            this.radioSale.Text = "销售出货";
            this.radioSale.UseVisualStyleBackColor = true;
            // 
            // radioBack
            // 
            this.radioBack.AutoSize = true;
            this.radioBack.Location = new System.Drawing.Point(88, 12);
            this.radioBack.Name = "radioBack";
            this.radioBack.Size = new System.Drawing.Size(71, 16);
            this.radioBack.TabIndex = 1;
            this.radioBack.Text = "销售退货";
            this.radioBack.UseVisualStyleBackColor = true;
            this.radioBack.CheckedChanged += new System.EventHandler(this.radioBack_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(176, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "仓库：";
            // 
            // comboWare
            // 
            this.comboWare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWare.FormattingEnabled = true;
            this.comboWare.Location = new System.Drawing.Point(218, 10);
            this.comboWare.Name = "comboWare";
            this.comboWare.Size = new System.Drawing.Size(130, 20);
            this.comboWare.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(366, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "客户：";
            // 
            // clientSelect1
            // 
            this.clientSelect1.Location = new System.Drawing.Point(408, 8);
            this.clientSelect1.Name = "clientSelect1";
            this.clientSelect1.Size = new System.Drawing.Size(180, 24);
            this.clientSelect1.TabIndex = 5;
            this.clientSelect1.Cselected += new LocalShopHelper.DeClient(this.clientSelect1_Cselected);
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(596, 14);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(41, 12);
            this.labelPrice.TabIndex = 6;
            this.labelPrice.Text = "零售价";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(660, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "折扣(%)：";
            // 
            // textDiscount
            // 
            this.textDiscount.Location = new System.Drawing.Point(722, 10);
            this.textDiscount.Name = "textDiscount";
            this.textDiscount.Size = new System.Drawing.Size(50, 21);
            this.textDiscount.TabIndex = 8;
            this.textDiscount.Text = "100";
            this.textDiscount.TextChanged += new System.EventHandler(this.textDiscount_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "产品：";
            // 
            // searchText1
            // 
            this.searchText1.Location = new System.Drawing.Point(50, 42);
            this.searchText1.Name = "searchText1";
            this.searchText1.Size = new System.Drawing.Size(300, 24);
            this.searchText1.TabIndex = 10;
            this.searchText1.TextTipText = "输入条码或编码后回车";
            this.searchText1.ToolTipText = "从产品列表选择";
            this.searchText1.IcoOnClick += new System.EventHandler(this.searchText1_IcoOnClick);
            this.searchText1.TextPressEnter += new System.EventHandler(this.searchText1_TextPressEnter);
            // 
            // buttonDel
            // 
            this.buttonDel.Location = new System.Drawing.Point(360, 42);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(75, 24);
            this.buttonDel.TabIndex = 11;
            this.buttonDel.Text = "删除行";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // gridViewControl1
            // 
            this.gridViewControl1.AllowUserToAddRows = false;
            this.gridViewControl1.AllowUserToResizeRows = false;
            this.gridViewControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewControl1.ColumnHeadersHeight = 30;
            this.gridViewControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPin,
            this.colName,
            this.colDW,
            this.colPrice,
            this.colCount,
            this.colHj});
            this.gridViewControl1.Location = new System.Drawing.Point(8, 74);
            this.gridViewControl1.Name = "gridViewControl1";
            this.gridViewControl1.numvisible = true;
            this.gridViewControl1.RowHeadersWidth = 40;
            this.gridViewControl1.Size = new System.Drawing.Size(784, 440);
            this.gridViewControl1.TabIndex = 12;
            // 
            // colPin
            // 
            this.colPin.HeaderText = "产品编码";
            this.colPin.Name = "colPin";
            this.colPin.ReadOnly = true;
            this.colPin.Width = 120;
            // 
            // colName
            // 
            this.colName.HeaderText = "产品名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 240;
            // 
            // colDW
            // 
            this.colDW.HeaderText = "单位";
            this.colDW.Name = "colDW";
            this.colDW.ReadOnly = true;
            this.colDW.Width = 60;
            // 
            // colPrice
            // 
            this.colPrice.HeaderText = "单价";
            this.colPrice.Name = "colPrice";
            this.colPrice.Width = 100;
            // 
            // colCount
            // 
            this.colCount.HeaderText = "数量";
            this.colCount.Name = "colCount";
            this.colCount.Width = 100;
            // 
            // colHj
            // 
            this.colHj.HeaderText = "合计";
            this.colHj.Name = "colHj";
            this.colHj.ReadOnly = true;
            this.colHj.Width = 100;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 530);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "合计：";
            // 
            // labelAll
            // 
            this.labelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelAll.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.labelAll.ForeColor = System.Drawing.Color.Red;
            this.labelAll.Location = new System.Drawing.Point(50, 526);
            this.labelAll.Name = "labelAll";
            this.labelAll.Size = new System.Drawing.Size(100, 20);
            this.labelAll.TabIndex = 14;
            this.labelAll.Text = "0.00";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(160, 530);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "实收：";
            // 
            // textPaid
            // 
            this.textPaid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textPaid.Location = new System.Drawing.Point(202, 526);
            this.textPaid.Name = "textPaid";
            this.textPaid.Size = new System.Drawing.Size(80, 21);
            this.textPaid.TabIndex = 16;
            this.textPaid.Text = "0.00";
            // 
            // labelSaleMan
            // 
            this.labelSaleMan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelSaleMan.AutoSize = true;
            this.labelSaleMan.Location = new System.Drawing.Point(300, 530);
            this.labelSaleMan.Name = "labelSaleMan";
            this.labelSaleMan.Size = new System.Drawing.Size(53, 12);
            this.labelSaleMan.TabIndex = 17;
            this.labelSaleMan.Text = "营业员：";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 564);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "备注：";
            // 
            // textSm
            // 
            this.textSm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textSm.Location = new System.Drawing.Point(50, 560);
            this.textSm.Name = "textSm";
            this.textSm.Size = new System.Drawing.Size(400, 21);
            this.textSm.TabIndex = 19;
            // 
            // checkPrint
            // 
            this.checkPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPrint.AutoSize = true;
            this.checkPrint.Checked = true;
            this.checkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPrint.Location = new System.Drawing.Point(600, 546);
            this.checkPrint.Name = "checkPrint";
            this.checkPrint.Size = new System.Drawing.Size(84, 16);
            this.checkPrint.TabIndex = 20;
            this.checkPrint.Text = "保存后打印";
            this.checkPrint.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(702, 536);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(90, 36);
            this.buttonSave.TabIndex = 21;
            this.buttonSave.Text = "出货(&S)";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // saleOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.checkPrint);
            this.Controls.Add(this.textSm);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelSaleMan);
            this.Controls.Add(this.textPaid);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelAll);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.gridViewControl1);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.searchText1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textDiscount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelPrice);
            this.Controls.Add(this.clientSelect1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboWare);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioBack);
            this.Controls.Add(this.radioSale);
            this.Name = "saleOut";
            this.Size = new System.Drawing.Size(800, 590);
            this.Load += new System.EventHandler(this.saleOut_Load);
            this.VisibleChanged += new System.EventHandler(this.saleOut_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton radioSale;
        public System.Windows.Forms.RadioButton radioBack;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comboWare;
        private System.Windows.Forms.Label label2;
        public LocalShopHelper.ClientSelect clientSelect1;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textDiscount;
        private System.Windows.Forms.Label label4;
        public LocalShopHelper.Tools.searchText searchText1;
        private System.Windows.Forms.Button buttonDel;
        public LocalShopHelper.Tools.GridViewControl gridViewControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDW;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHj;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label labelAll;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox textPaid;
        private System.Windows.Forms.Label labelSaleMan;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox textSm;
        public System.Windows.Forms.CheckBox checkPrint;
        private System.Windows.Forms.Button buttonSave;
    }
}
