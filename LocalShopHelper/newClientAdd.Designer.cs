using LocalShopHelper.Tools;
namespace LocalShopHelper
{
    partial class newClientAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label labeljf;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private textbox textBoxjf;
        private textbox txtPhone;
        private textbox txbCardNo;
        private textbox txbName;
        private System.Windows.Forms.Button newButton1;
        private System.Windows.Forms.Button newButton2;
        private System.Windows.Forms.Label label5;
        private textbox txtMoney;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cobPrice;
        private IcoButton icoButton1;
        private IcoButton icoButton2;
        private IcoButton icoButton3;
        private IcoButton icoButton4;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(newClientAdd));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labeljf = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.newButton1 = new System.Windows.Forms.Button();
            this.newButton2 = new System.Windows.Forms.Button();
            this.textBoxjf = new textbox();
            this.txtPhone = new textbox();
            this.txbCardNo = new textbox();
            this.txbName = new textbox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMoney = new textbox();
            this.label6 = new System.Windows.Forms.Label();
            this.cobPrice = new System.Windows.Forms.ComboBox();
            this.icoButton1 = new LocalShopHelper.Tools.IcoButton();
            this.icoButton2 = new LocalShopHelper.Tools.IcoButton();
            this.icoButton3 = new LocalShopHelper.Tools.IcoButton();
            this.icoButton4 = new LocalShopHelper.Tools.IcoButton();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DisplayMember = "F_name";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(103, 137);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(137, 20);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.ValueMember = "ID";
            // 
            // labeljf
            // 
            this.labeljf.AutoSize = true;
            this.labeljf.Location = new System.Drawing.Point(42, 179);
            this.labeljf.Name = "labeljf";
            this.labeljf.Size = new System.Drawing.Size(53, 12);
            this.labeljf.TabIndex = 54;
            this.labeljf.Text = "积  分：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(44, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 53;
            this.label4.Text = "类  型：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(44, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 55;
            this.label3.Text = "电  话：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 57;
            this.label2.Text = "卡  号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "姓  名：";
            // 
            // newButton1
            // 
            this.newButton1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.newButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.newButton1.Location = new System.Drawing.Point(46, 309);
            this.newButton1.Name = "newButton1";
            this.newButton1.Size = new System.Drawing.Size(68, 30);
            this.newButton1.TabIndex = 9;
            this.newButton1.Text = "取消";
            this.newButton1.UseVisualStyleBackColor = false;
            this.newButton1.Click += new System.EventHandler(this.cancelbt_Click);
            // 
            // newButton2
            // 
            this.newButton2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.newButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.newButton2.Location = new System.Drawing.Point(244, 309);
            this.newButton2.Name = "newButton2";
            this.newButton2.Size = new System.Drawing.Size(68, 30);
            this.newButton2.TabIndex = 8;
            this.newButton2.Text = "确定";
            this.newButton2.UseVisualStyleBackColor = false;
            this.newButton2.Click += new System.EventHandler(this.addbt_Click);
            // 
            // textBoxjf
            // 
            this.textBoxjf.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxjf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxjf.HotTrack = true;
            this.textBoxjf.Location = new System.Drawing.Point(101, 174);
            this.textBoxjf.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.textBoxjf.Name = "textBoxjf";
            this.textBoxjf.Size = new System.Drawing.Size(139, 21);
            this.textBoxjf.TabIndex = 5;
            this.textBoxjf.Text = "0";
            this.textBoxjf.TextChanged += new System.EventHandler(this.textBoxjf_TextChanged);
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.HotTrack = true;
            this.txtPhone.Location = new System.Drawing.Point(103, 99);
            this.txtPhone.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(223, 21);
            this.txtPhone.TabIndex = 3;
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhone_KeyPress);
            // 
            // txbCardNo
            // 
            this.txbCardNo.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.txbCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbCardNo.HotTrack = true;
            this.txbCardNo.Location = new System.Drawing.Point(102, 62);
            this.txbCardNo.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.txbCardNo.Name = "txbCardNo";
            this.txbCardNo.Size = new System.Drawing.Size(223, 21);
            this.txbCardNo.TabIndex = 2;
            // 
            // txbName
            // 
            this.txbName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbName.HotTrack = true;
            this.txbName.Location = new System.Drawing.Point(103, 26);
            this.txbName.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.txbName.Name = "txbName";
            this.txbName.Size = new System.Drawing.Size(223, 21);
            this.txbName.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 214);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 54;
            this.label5.Text = "余　额：";
            // 
            // txtMoney
            // 
            this.txtMoney.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.HotTrack = true;
            this.txtMoney.Location = new System.Drawing.Point(102, 210);
            this.txtMoney.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(138, 21);
            this.txtMoney.TabIndex = 6;
            this.txtMoney.Text = "0";
            this.txtMoney.TextChanged += new System.EventHandler(this.textBoxjf_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 252);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 54;
            this.label6.Text = "使用价格：";
            // 
            // cobPrice
            // 
            this.cobPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPrice.FormattingEnabled = true;
            this.cobPrice.Items.AddRange(new object[] {
            "零售价",
            "批发价",
            "成本价"});
            this.cobPrice.Location = new System.Drawing.Point(101, 249);
            this.cobPrice.Name = "cobPrice";
            this.cobPrice.Size = new System.Drawing.Size(139, 20);
            this.cobPrice.TabIndex = 7;
            // 
            // icoButton1
            // 
            this.icoButton1.Image = ((System.Drawing.Image)(resources.GetObject("icoButton1.Image")));
            this.icoButton1.Location = new System.Drawing.Point(253, 209);
            this.icoButton1.Name = "icoButton1";
            this.icoButton1.Size = new System.Drawing.Size(20, 18);
            this.icoButton1.TabIndex = 60;
            this.icoButton1.Text = "icoButton1";
            this.icoButton1.tid = 0;
            this.icoButton1.UseVisualStyleBackColor = true;
            this.icoButton1.Click += new System.EventHandler(this.icoButton1_Click);
            // 
            // icoButton2
            // 
            this.icoButton2.Image = global::LocalShopHelper.Properties.Resources.bindingNavigatorAddNewItem_Image;
            this.icoButton2.Location = new System.Drawing.Point(253, 137);
            this.icoButton2.Name = "icoButton2";
            this.icoButton2.Size = new System.Drawing.Size(20, 19);
            this.icoButton2.TabIndex = 61;
            this.icoButton2.Text = "icoButton2";
            this.icoButton2.tid = 0;
            this.icoButton2.UseVisualStyleBackColor = true;
            this.icoButton2.Click += new System.EventHandler(this.button1_Click);
            // 
            // icoButton3
            // 
            this.icoButton3.Image = global::LocalShopHelper.Properties.Resources.@set;
            this.icoButton3.Location = new System.Drawing.Point(295, 137);
            this.icoButton3.Name = "icoButton3";
            this.icoButton3.Size = new System.Drawing.Size(30, 20);
            this.icoButton3.TabIndex = 61;
            this.icoButton3.Text = "icoButton2";
            this.icoButton3.tid = 0;
            this.icoButton3.UseVisualStyleBackColor = true;
            this.icoButton3.Click += new System.EventHandler(this.icoButton3_Click);
            // 
            // icoButton4
            // 
            this.icoButton4.Image = global::LocalShopHelper.Properties.Resources.@set;
            this.icoButton4.Location = new System.Drawing.Point(253, 174);
            this.icoButton4.Name = "icoButton4";
            this.icoButton4.Size = new System.Drawing.Size(20, 19);
            this.icoButton4.TabIndex = 61;
            this.icoButton4.Text = "icoButton2";
            this.icoButton4.tid = 0;
            this.icoButton4.UseVisualStyleBackColor = true;
            this.icoButton4.Click += new System.EventHandler(this.icoButton4_Click);
            // 
            // newClientAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(353, 372);
            this.Controls.Add(this.icoButton4);
            this.Controls.Add(this.icoButton3);
            this.Controls.Add(this.icoButton2);
            this.Controls.Add(this.icoButton1);
            this.Controls.Add(this.cobPrice);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.textBoxjf);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.txbCardNo);
            this.Controls.Add(this.txbName);
            this.Controls.Add(this.newButton2);
            this.Controls.Add(this.newButton1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.labeljf);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "newClientAdd";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加新客户";
            this.Load += new System.EventHandler(this.newClientAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }





        #endregion


    }
}
