namespace LocalShopHelper.Reports
{
    partial class saleTicReport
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
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.icoButton1 = new LocalShopHelper.Tools.IcoButton();
            this.textbox1 = new LocalShopHelper.Tools.textbox();
            this.dateTimeSelect2 = new LocalShopHelper.Tools.DateTimeSelect(this.components);
            this.dateTimeSelect1 = new LocalShopHelper.Tools.DateTimeSelect(this.components);
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.Location = new System.Drawing.Point(3, 43);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(853, 531);
            this.reportViewer1.TabIndex = 8;
            this.reportViewer1.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.reportViewer1_RenderingComplete);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(727, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(71, 25);
            this.button1.TabIndex = 13;
            this.button1.Text = "统计(&C)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "时间段：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "-";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(396, 16);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(83, 16);
            this.radioButton1.TabIndex = 15;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "按产品设置";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(504, 16);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(59, 16);
            this.radioButton2.TabIndex = 16;
            this.radioButton2.Text = "按利润";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(569, 16);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(71, 16);
            this.radioButton3.TabIndex = 17;
            this.radioButton3.Text = "按销售额";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(684, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "%";
            this.label1.Visible = false;
            // 
            // icoButton1
            // 
            this.icoButton1.Image = global::LocalShopHelper.Reports.Properties.Resources._1346469879_settings2_16x16;
            this.icoButton1.Location = new System.Drawing.Point(477, 13);
            this.icoButton1.Name = "icoButton1";
            this.icoButton1.Size = new System.Drawing.Size(22, 22);
            this.icoButton1.TabIndex = 20;
            this.icoButton1.Text = "icoButton1";
            this.icoButton1.tid = 0;
            this.icoButton1.UseVisualStyleBackColor = false;
            this.icoButton1.Click += new System.EventHandler(this.icoButton1_Click);
            // 
            // textbox1
            // 
            this.textbox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.textbox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textbox1.HotTrack = true;
            this.textbox1.Location = new System.Drawing.Point(654, 14);
            this.textbox1.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.textbox1.Name = "textbox1";
            this.textbox1.Size = new System.Drawing.Size(26, 21);
            this.textbox1.TabIndex = 18;
            this.textbox1.Text = "5";
            this.textbox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textbox1.Visible = false;
            this.textbox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox1_KeyPress);
            // 
            // dateTimeSelect2
            // 
            this.dateTimeSelect2.Checked = false;
            this.dateTimeSelect2.IsBegin = LocalShopHelper.Tools.TimeType.End;
            this.dateTimeSelect2.Location = new System.Drawing.Point(232, 14);
            this.dateTimeSelect2.Name = "dateTimeSelect2";
            this.dateTimeSelect2.Size = new System.Drawing.Size(154, 21);
            this.dateTimeSelect2.TabIndex = 14;
            this.dateTimeSelect2.Value = new System.DateTime(2012, 9, 22, 23, 59, 59, 0);
            // 
            // dateTimeSelect1
            // 
            this.dateTimeSelect1.IsBegin = LocalShopHelper.Tools.TimeType.Begin;
            this.dateTimeSelect1.Location = new System.Drawing.Point(56, 14);
            this.dateTimeSelect1.Name = "dateTimeSelect1";
            this.dateTimeSelect1.Size = new System.Drawing.Size(153, 21);
            this.dateTimeSelect1.TabIndex = 14;
            this.dateTimeSelect1.Value = new System.DateTime(2012, 9, 22, 23, 59, 59, 0);
            // 
            // saleTicReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.icoButton1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textbox1);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.dateTimeSelect2);
            this.Controls.Add(this.dateTimeSelect1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.reportViewer1);
            this.Name = "saleTicReport";
            this.Size = new System.Drawing.Size(859, 577);
            this.Load += new System.EventHandler(this.saleTicReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private LocalShopHelper.Tools.DateTimeSelect dateTimeSelect1;
        private LocalShopHelper.Tools.DateTimeSelect dateTimeSelect2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private LocalShopHelper.Tools.textbox textbox1;
        private System.Windows.Forms.Label label1;
        private LocalShopHelper.Tools.IcoButton icoButton1;
    }
}
