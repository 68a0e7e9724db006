namespace LocalShopHelper.Reports
{
    partial class saleFenXi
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
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimeSelect1 = new LocalShopHelper.Tools.DateTimeSelect(this.components);
            this.dateTimeSelect2 = new LocalShopHelper.Tools.DateTimeSelect(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.Location = new System.Drawing.Point(3, 41);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(777, 537);
            this.reportViewer1.TabIndex = 39;
            this.reportViewer1.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.reportViewer1_RenderingComplete);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(428, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(71, 25);
            this.button1.TabIndex = 37;
            this.button1.Text = "查看(&V)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "日期：";
            // 
            // dateTimeSelect1
            // 
            this.dateTimeSelect1.IsBegin = LocalShopHelper.Tools.TimeType.Begin;
            this.dateTimeSelect1.Location = new System.Drawing.Point(52, 14);
            this.dateTimeSelect1.Name = "dateTimeSelect1";
            this.dateTimeSelect1.Size = new System.Drawing.Size(155, 21);
            this.dateTimeSelect1.TabIndex = 40;
            this.dateTimeSelect1.Value = new System.DateTime(2012, 9, 22, 23, 59, 59, 0);
            // 
            // dateTimeSelect2
            // 
            this.dateTimeSelect2.IsBegin = LocalShopHelper.Tools.TimeType.End;
            this.dateTimeSelect2.Location = new System.Drawing.Point(237, 14);
            this.dateTimeSelect2.Name = "dateTimeSelect2";
            this.dateTimeSelect2.Size = new System.Drawing.Size(150, 21);
            this.dateTimeSelect2.TabIndex = 41;
            this.dateTimeSelect2.Value = new System.DateTime(2012, 9, 22, 23, 59, 59, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(217, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 42;
            this.label2.Text = "-";
            // 
            // saleFenXi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimeSelect2);
            this.Controls.Add(this.dateTimeSelect1);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Name = "saleFenXi";
            this.Size = new System.Drawing.Size(783, 581);
            this.Load += new System.EventHandler(this.saleFenXi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private LocalShopHelper.Tools.DateTimeSelect dateTimeSelect1;
        private LocalShopHelper.Tools.DateTimeSelect dateTimeSelect2;
        private System.Windows.Forms.Label label2;
    }
}
