namespace LocalShopHelper
{
    partial class 单据内容
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(单据内容));
            this.label2 = new System.Windows.Forms.Label();
            this.AllMoneyLable = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.UpBill = new System.Windows.Forms.ToolStripButton();
            this.NextBill = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.BillMakerLable = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.FromWarelabel = new System.Windows.Forms.Label();
            this.ClientLable = new System.Windows.Forms.Label();
            this.otherlable = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copycell = new System.Windows.Forms.ToolStripMenuItem();
            this.otherSM = new LocalShopHelper.Tools.textbox();
            this.ToText = new LocalShopHelper.Tools.textbox();
            this.FromWareText = new LocalShopHelper.Tools.textbox();
            this.BillPinText = new LocalShopHelper.Tools.textbox();
            this.BillMakeTime = new LocalShopHelper.Tools.textbox();
            this.txtAllMo = new LocalShopHelper.Tools.textbox();
            this.txtSm = new LocalShopHelper.Tools.textbox();
            this.txtJYtime = new LocalShopHelper.Tools.textbox();
            this.gridViewControl1 = new LocalShopHelper.Tools.GridViewControl();
            this.label1 = new System.Windows.Forms.Label();
            this.textbox1 = new LocalShopHelper.Tools.textbox();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(469, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "交易时间：";
            // 
            // AllMoneyLable
            // 
            this.AllMoneyLable.AutoSize = true;
            this.AllMoneyLable.Location = new System.Drawing.Point(18, 112);
            this.AllMoneyLable.Name = "AllMoneyLable";
            this.AllMoneyLable.Size = new System.Drawing.Size(53, 12);
            this.AllMoneyLable.TabIndex = 1;
            this.AllMoneyLable.Text = "总金额：";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(481, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "说  明：";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(328, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 25);
            this.label5.TabIndex = 4;
            this.label5.Text = "label5";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UpBill,
            this.NextBill,
            this.toolStripButton2,
            this.toolStripButton3,
            this.BillMakerLable,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 454);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new System.Drawing.Size(725, 23);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // UpBill
            // 
            this.UpBill.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UpBill.Image = ((System.Drawing.Image)(resources.GetObject("UpBill.Image")));
            this.UpBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UpBill.Name = "UpBill";
            this.UpBill.Size = new System.Drawing.Size(23, 21);
            this.UpBill.Text = "上一单";
            this.UpBill.Click += new System.EventHandler(this.UpBill_Click);
            // 
            // NextBill
            // 
            this.NextBill.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NextBill.Image = ((System.Drawing.Image)(resources.GetObject("NextBill.Image")));
            this.NextBill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NextBill.Name = "NextBill";
            this.NextBill.Size = new System.Drawing.Size(23, 21);
            this.NextBill.Text = "下一单";
            this.NextBill.Click += new System.EventHandler(this.NextBill_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::LocalShopHelper.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(69, 21);
            this.toolStripButton2.Text = "报废(&D)";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::LocalShopHelper.Properties.Resources.printToolStripButton;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(67, 21);
            this.toolStripButton3.Text = "打印(&P)";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // BillMakerLable
            // 
            this.BillMakerLable.Name = "BillMakerLable";
            this.BillMakerLable.Size = new System.Drawing.Size(56, 18);
            this.BillMakerLable.Text = "制单人：";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(68, 18);
            this.toolStripStatusLabel1.Text = "单据状态：";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.ForestGreen;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(31, 18);
            this.toolStripStatusLabel2.Text = "正常";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(131, 18);
            this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(470, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "制单时间：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "单  号：";
            // 
            // FromWarelabel
            // 
            this.FromWarelabel.AutoSize = true;
            this.FromWarelabel.Location = new System.Drawing.Point(18, 54);
            this.FromWarelabel.Name = "FromWarelabel";
            this.FromWarelabel.Size = new System.Drawing.Size(53, 12);
            this.FromWarelabel.TabIndex = 10;
            this.FromWarelabel.Text = "仓  库：";
            // 
            // ClientLable
            // 
            this.ClientLable.AutoSize = true;
            this.ClientLable.Location = new System.Drawing.Point(18, 82);
            this.ClientLable.Name = "ClientLable";
            this.ClientLable.Size = new System.Drawing.Size(53, 12);
            this.ClientLable.TabIndex = 11;
            this.ClientLable.Text = "客  户：";
            // 
            // otherlable
            // 
            this.otherlable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.otherlable.AutoSize = true;
            this.otherlable.Location = new System.Drawing.Point(481, 114);
            this.otherlable.Name = "otherlable";
            this.otherlable.Size = new System.Drawing.Size(53, 12);
            this.otherlable.TabIndex = 14;
            this.otherlable.Text = "优  惠：";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copycell});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 26);
            // 
            // copycell
            // 
            this.copycell.Name = "copycell";
            this.copycell.Size = new System.Drawing.Size(136, 22);
            this.copycell.Text = "复制内容(&C)";
            this.copycell.Click += new System.EventHandler(this.copycell_Click);
            // 
            // otherSM
            // 
            this.otherSM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.otherSM.BackColor = System.Drawing.Color.WhiteSmoke;
            this.otherSM.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.otherSM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.otherSM.HotTrack = true;
            this.otherSM.Location = new System.Drawing.Point(539, 109);
            this.otherSM.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.otherSM.Name = "otherSM";
            this.otherSM.ReadOnly = true;
            this.otherSM.Size = new System.Drawing.Size(174, 21);
            this.otherSM.TabIndex = 15;
            // 
            // ToText
            // 
            this.ToText.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ToText.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.ToText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToText.HotTrack = true;
            this.ToText.Location = new System.Drawing.Point(77, 77);
            this.ToText.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.ToText.Name = "ToText";
            this.ToText.ReadOnly = true;
            this.ToText.Size = new System.Drawing.Size(162, 21);
            this.ToText.TabIndex = 13;
            // 
            // FromWareText
            // 
            this.FromWareText.BackColor = System.Drawing.Color.WhiteSmoke;
            this.FromWareText.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.FromWareText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FromWareText.HotTrack = true;
            this.FromWareText.Location = new System.Drawing.Point(77, 49);
            this.FromWareText.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.FromWareText.Name = "FromWareText";
            this.FromWareText.ReadOnly = true;
            this.FromWareText.Size = new System.Drawing.Size(162, 21);
            this.FromWareText.TabIndex = 12;
            // 
            // BillPinText
            // 
            this.BillPinText.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BillPinText.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.BillPinText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BillPinText.HotTrack = true;
            this.BillPinText.Location = new System.Drawing.Point(77, 22);
            this.BillPinText.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.BillPinText.Name = "BillPinText";
            this.BillPinText.ReadOnly = true;
            this.BillPinText.Size = new System.Drawing.Size(162, 21);
            this.BillPinText.TabIndex = 9;
            // 
            // BillMakeTime
            // 
            this.BillMakeTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BillMakeTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BillMakeTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.BillMakeTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BillMakeTime.HotTrack = true;
            this.BillMakeTime.Location = new System.Drawing.Point(539, 22);
            this.BillMakeTime.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.BillMakeTime.Name = "BillMakeTime";
            this.BillMakeTime.ReadOnly = true;
            this.BillMakeTime.Size = new System.Drawing.Size(174, 21);
            this.BillMakeTime.TabIndex = 7;
            // 
            // txtAllMo
            // 
            this.txtAllMo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAllMo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txtAllMo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAllMo.HotTrack = true;
            this.txtAllMo.Location = new System.Drawing.Point(77, 108);
            this.txtAllMo.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.txtAllMo.Name = "txtAllMo";
            this.txtAllMo.ReadOnly = true;
            this.txtAllMo.Size = new System.Drawing.Size(83, 21);
            this.txtAllMo.TabIndex = 2;
            this.txtAllMo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSm
            // 
            this.txtSm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txtSm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSm.HotTrack = true;
            this.txtSm.Location = new System.Drawing.Point(539, 81);
            this.txtSm.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.txtSm.Name = "txtSm";
            this.txtSm.ReadOnly = true;
            this.txtSm.Size = new System.Drawing.Size(174, 21);
            this.txtSm.TabIndex = 2;
            // 
            // txtJYtime
            // 
            this.txtJYtime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJYtime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtJYtime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txtJYtime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJYtime.HotTrack = true;
            this.txtJYtime.Location = new System.Drawing.Point(539, 53);
            this.txtJYtime.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.txtJYtime.Name = "txtJYtime";
            this.txtJYtime.ReadOnly = true;
            this.txtJYtime.Size = new System.Drawing.Size(174, 21);
            this.txtJYtime.TabIndex = 2;
            // 
            // gridViewControl1
            // 
            this.gridViewControl1.AllowUserToResizeRows = false;
            this.gridViewControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewControl1.ColumnHeadersHeight = 30;
            this.gridViewControl1.Location = new System.Drawing.Point(0, 135);
            this.gridViewControl1.Name = "gridViewControl1";
            this.gridViewControl1.numvisible = true;
            this.gridViewControl1.ReadOnly = true;
            this.gridViewControl1.RowHeadersWidth = 30;
            this.gridViewControl1.RowTemplate.ContextMenuStrip = this.contextMenuStrip1;
            this.gridViewControl1.RowTemplate.Height = 30;
            this.gridViewControl1.Size = new System.Drawing.Size(725, 317);
            this.gridViewControl1.TabIndex = 0;
            this.gridViewControl1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridViewControl1_RowsAdded);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(167, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "实付：";
            this.label1.Visible = false;
            // 
            // textbox1
            // 
            this.textbox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textbox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.textbox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textbox1.HotTrack = true;
            this.textbox1.Location = new System.Drawing.Point(211, 108);
            this.textbox1.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.textbox1.Name = "textbox1";
            this.textbox1.Size = new System.Drawing.Size(83, 21);
            this.textbox1.TabIndex = 17;
            this.textbox1.Visible = false;
            // 
            // 单据内容
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(725, 477);
            this.Controls.Add(this.textbox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.otherSM);
            this.Controls.Add(this.otherlable);
            this.Controls.Add(this.ToText);
            this.Controls.Add(this.FromWareText);
            this.Controls.Add(this.ClientLable);
            this.Controls.Add(this.FromWarelabel);
            this.Controls.Add(this.BillPinText);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.BillMakeTime);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAllMo);
            this.Controls.Add(this.txtSm);
            this.Controls.Add(this.txtJYtime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.AllMoneyLable);
            this.Controls.Add(this.gridViewControl1);
            this.Name = "单据内容";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据内容";
            this.Load += new System.EventHandler(this.djContent_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LocalShopHelper.Tools.GridViewControl gridViewControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label AllMoneyLable;
        private System.Windows.Forms.Label label4;
        private LocalShopHelper.Tools.textbox txtJYtime;
        private LocalShopHelper.Tools.textbox txtSm;
        private LocalShopHelper.Tools.textbox txtAllMo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel BillMakerLable;
        private System.Windows.Forms.Label label6;
        private LocalShopHelper.Tools.textbox BillMakeTime;
        private System.Windows.Forms.Label label7;
        private LocalShopHelper.Tools.textbox BillPinText;
        private System.Windows.Forms.Label FromWarelabel;
        private System.Windows.Forms.Label ClientLable;
        private LocalShopHelper.Tools.textbox FromWareText;
        private LocalShopHelper.Tools.textbox ToText;
        private System.Windows.Forms.Label otherlable;
        private LocalShopHelper.Tools.textbox otherSM;
        private System.Windows.Forms.ToolStripButton UpBill;
        private System.Windows.Forms.ToolStripButton NextBill;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copycell;
        private System.Windows.Forms.Label label1;
        private LocalShopHelper.Tools.textbox textbox1;
    }
}
