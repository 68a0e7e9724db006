namespace LocalShopHelper.Reports
{
    partial class StorageFanxi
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
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.dateTimeSelect2 = new LocalShopHelper.Tools.DateTimeSelect(this.components);
            this.dateTimeSelect1 = new LocalShopHelper.Tools.DateTimeSelect(this.components);
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(424, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(71, 25);
            this.button1.TabIndex = 18;
            this.button1.Text = "查看(&V)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "时间段：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "-";
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.Location = new System.Drawing.Point(3, 42);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(700, 488);
            this.reportViewer1.TabIndex = 19;
            this.reportViewer1.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.reportViewer1_RenderingComplete);
            // 
            // dateTimeSelect2
            // 
            this.dateTimeSelect2.IsBegin = LocalShopHelper.Tools.TimeType.End;
            this.dateTimeSelect2.Location = new System.Drawing.Point(247, 14);
            this.dateTimeSelect2.Name = "dateTimeSelect2";
            this.dateTimeSelect2.Size = new System.Drawing.Size(159, 21);
            this.dateTimeSelect2.TabIndex = 43;
            this.dateTimeSelect2.Value = new System.DateTime(2012, 9, 22, 23, 59, 59, 0);
            // 
            // dateTimeSelect1
            // 
            this.dateTimeSelect1.IsBegin = LocalShopHelper.Tools.TimeType.Begin;
            this.dateTimeSelect1.Location = new System.Drawing.Point(68, 14);
            this.dateTimeSelect1.Name = "dateTimeSelect1";
            this.dateTimeSelect1.Size = new System.Drawing.Size(156, 21);
            this.dateTimeSelect1.TabIndex = 42;
            this.dateTimeSelect1.Value = new System.DateTime(2012, 9, 22, 23, 59, 59, 0);
            // 
            // StorageFanxi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateTimeSelect2);
            this.Controls.Add(this.dateTimeSelect1);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Name = "StorageFanxi";
            this.Size = new System.Drawing.Size(706, 530);
            this.Load += new System.EventHandler(this.StorageFanxi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private LocalShopHelper.Tools.DateTimeSelect dateTimeSelect2;
        private LocalShopHelper.Tools.DateTimeSelect dateTimeSelect1;
    }
}
