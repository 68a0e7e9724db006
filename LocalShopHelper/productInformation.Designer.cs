namespace LocalShopHelper
{
    partial class productInformation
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtName = new LocalShopHelper.Tools.textbox();
            this.txtPym = new LocalShopHelper.Tools.textbox();
            this.txtTxm = new LocalShopHelper.Tools.textbox();
            this.txtPin = new LocalShopHelper.Tools.textbox();
            this.txtDW = new LocalShopHelper.Tools.textbox();
            this.txtSize = new LocalShopHelper.Tools.textbox();
            this.txtSaleprice = new LocalShopHelper.Tools.textbox();
            this.txtPFjia = new LocalShopHelper.Tools.textbox();
            this.txtInprice = new LocalShopHelper.Tools.textbox();
            this.txtTicValue = new LocalShopHelper.Tools.textbox();
            this.txtBz = new LocalShopHelper.Tools.textbox();
            this.typeCom2 = new LocalShopHelper.typeCom();
            this.comTicType = new System.Windows.Forms.ComboBox();
            this.chkNeedCode = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Text = "产品名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(255, 24);
            this.label2.Name = "label2";
            this.label2.Text = "拼音码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 59);
            this.label3.Name = "label3";
            this.label3.Text = "条码：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(255, 59);
            this.label4.Name = "label4";
            this.label4.Text = "产品编码：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 94);
            this.label5.Name = "label5";
            this.label5.Text = "单位：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(255, 94);
            this.label6.Name = "label6";
            this.label6.Text = "规格：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 129);
            this.label7.Name = "label7";
            this.label7.Text = "类别：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 164);
            this.label8.Name = "label8";
            this.label8.Text = "零售价：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(255, 164);
            this.label10.Name = "label10";
            this.label10.Text = "批发价：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 199);
            this.label9.Name = "label9";
            this.label9.Text = "进货价：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 234);
            this.label11.Name = "label11";
            this.label11.Text = "提成方式：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(255, 234);
            this.label12.Name = "label12";
            this.label12.Text = "提成值：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 269);
            this.label13.Name = "label13";
            this.label13.Text = "备注：";
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(95, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(140, 21);
            // 
            // txtPym
            // 
            this.txtPym.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPym.Location = new System.Drawing.Point(330, 20);
            this.txtPym.Name = "txtPym";
            this.txtPym.Size = new System.Drawing.Size(140, 21);
            // 
            // txtTxm
            // 
            this.txtTxm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTxm.Location = new System.Drawing.Point(95, 55);
            this.txtTxm.Name = "txtTxm";
            this.txtTxm.Size = new System.Drawing.Size(140, 21);
            // 
            // txtPin
            // 
            this.txtPin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPin.Location = new System.Drawing.Point(330, 55);
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(140, 21);
            // 
            // txtDW
            // 
            this.txtDW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDW.Location = new System.Drawing.Point(95, 90);
            this.txtDW.Name = "txtDW";
            this.txtDW.Size = new System.Drawing.Size(140, 21);
            // 
            // txtSize
            // 
            this.txtSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSize.Location = new System.Drawing.Point(330, 90);
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(140, 21);
            // 
            // txtSaleprice
            // 
            this.txtSaleprice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaleprice.Location = new System.Drawing.Point(95, 160);
            this.txtSaleprice.Name = "txtSaleprice";
            this.txtSaleprice.Size = new System.Drawing.Size(140, 21);
            // 
            // txtPFjia
            // 
            this.txtPFjia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPFjia.Location = new System.Drawing.Point(330, 160);
            this.txtPFjia.Name = "txtPFjia";
            this.txtPFjia.Size = new System.Drawing.Size(140, 21);
            // 
            // txtInprice
            // 
            this.txtInprice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInprice.Location = new System.Drawing.Point(95, 195);
            this.txtInprice.Name = "txtInprice";
            this.txtInprice.Size = new System.Drawing.Size(140, 21);
            // 
            // txtTicValue
            // 
            this.txtTicValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTicValue.Location = new System.Drawing.Point(330, 230);
            this.txtTicValue.Name = "txtTicValue";
            this.txtTicValue.Size = new System.Drawing.Size(140, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtPym.TabIndex = 1;
            this.txtTxm.TabIndex = 2;
            this.txtPin.TabIndex = 3;
            this.txtDW.TabIndex = 4;
            this.txtSize.TabIndex = 5;
            this.txtSaleprice.TabIndex = 8;
            this.txtPFjia.TabIndex = 9;
            this.txtInprice.TabIndex = 10;
            this.txtTicValue.TabIndex = 12;
            // 
            // typeCom2
            // 
            this.typeCom2.Location = new System.Drawing.Point(95, 125);
            this.typeCom2.Name = "typeCom2";
            this.typeCom2.Size = new System.Drawing.Size(140, 20);
            this.typeCom2.TabIndex = 6;
            // 
            // chkNeedCode
            // 
            this.chkNeedCode.AutoSize = true;
            this.chkNeedCode.Location = new System.Drawing.Point(330, 127);
            this.chkNeedCode.Name = "chkNeedCode";
            this.chkNeedCode.TabIndex = 7;
            this.chkNeedCode.Text = "管理硬件码";
            this.chkNeedCode.UseVisualStyleBackColor = true;
            // 
            // comTicType
            // 
            this.comTicType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTicType.Items.AddRange(new object[] {
            "按百分比",
            "按销售价",
            "按利润"});
            this.comTicType.Location = new System.Drawing.Point(95, 230);
            this.comTicType.Name = "comTicType";
            this.comTicType.Size = new System.Drawing.Size(140, 20);
            this.comTicType.TabIndex = 11;
            // 
            // txtBz
            // 
            this.txtBz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBz.Location = new System.Drawing.Point(95, 265);
            this.txtBz.Multiline = true;
            this.txtBz.Name = "txtBz";
            this.txtBz.Size = new System.Drawing.Size(375, 50);
            this.txtBz.TabIndex = 13;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(400, 322);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 25);
            this.button1.TabIndex = 14;
            this.button1.Text = "保存(&S)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // productInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtPym);
            this.Controls.Add(this.txtTxm);
            this.Controls.Add(this.txtPin);
            this.Controls.Add(this.txtDW);
            this.Controls.Add(this.txtSize);
            this.Controls.Add(this.txtSaleprice);
            this.Controls.Add(this.txtPFjia);
            this.Controls.Add(this.txtInprice);
            this.Controls.Add(this.txtTicValue);
            this.Controls.Add(this.txtBz);
            this.Controls.Add(this.typeCom2);
            this.Controls.Add(this.comTicType);
            this.Controls.Add(this.chkNeedCode);
            this.Controls.Add(this.button1);
            this.Name = "productInformation";
            this.Size = new System.Drawing.Size(560, 390);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private LocalShopHelper.Tools.textbox txtName;
        private LocalShopHelper.Tools.textbox txtPym;
        private LocalShopHelper.Tools.textbox txtTxm;
        private LocalShopHelper.Tools.textbox txtPin;
        private LocalShopHelper.Tools.textbox txtDW;
        private LocalShopHelper.Tools.textbox txtSize;
        private LocalShopHelper.Tools.textbox txtSaleprice;
        private LocalShopHelper.Tools.textbox txtPFjia;
        private LocalShopHelper.Tools.textbox txtInprice;
        private LocalShopHelper.Tools.textbox txtTicValue;
        private LocalShopHelper.Tools.textbox txtBz;
        public LocalShopHelper.typeCom typeCom2;
        private System.Windows.Forms.ComboBox comTicType;
        private System.Windows.Forms.CheckBox chkNeedCode;
        private System.Windows.Forms.Button button1;
    }
}
