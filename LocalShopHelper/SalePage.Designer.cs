namespace LocalShopHelper
{
    partial class SalePage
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
            this.tabControl1 = new LocalShopHelper.Tools.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.saleOut1 = new LocalShopHelper.saleOut();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.saleFenXi1 = new LocalShopHelper.Reports.saleFenXi();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.saleTicReport1 = new LocalShopHelper.Reports.saleTicReport();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(72, 31);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(820, 640);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.saleOut1);
            this.tabPage1.Location = new System.Drawing.Point(4, 35);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(812, 601);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "销售单";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // saleOut1
            // 
            this.saleOut1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saleOut1.Location = new System.Drawing.Point(3, 3);
            this.saleOut1.Name = "saleOut1";
            this.saleOut1.Size = new System.Drawing.Size(806, 595);
            this.saleOut1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.saleFenXi1);
            this.tabPage2.Location = new System.Drawing.Point(4, 35);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(812, 601);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "销售分析";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // saleFenXi1
            // 
            this.saleFenXi1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saleFenXi1.Location = new System.Drawing.Point(3, 3);
            this.saleFenXi1.Name = "saleFenXi1";
            this.saleFenXi1.Size = new System.Drawing.Size(806, 595);
            this.saleFenXi1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.saleTicReport1);
            this.tabPage3.Location = new System.Drawing.Point(4, 35);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(812, 601);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "销售提成";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // saleTicReport1
            // 
            this.saleTicReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saleTicReport1.Location = new System.Drawing.Point(3, 3);
            this.saleTicReport1.Name = "saleTicReport1";
            this.saleTicReport1.Size = new System.Drawing.Size(806, 595);
            this.saleTicReport1.TabIndex = 0;
            this.saleTicReport1.ViewTicSet += new System.EventHandler(this.saleTicReport1_ViewTicSet);
            // 
            // SalePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "SalePage";
            this.Size = new System.Drawing.Size(820, 640);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public LocalShopHelper.Tools.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        public LocalShopHelper.saleOut saleOut1;
        private System.Windows.Forms.TabPage tabPage2;
        public LocalShopHelper.Reports.saleFenXi saleFenXi1;
        private System.Windows.Forms.TabPage tabPage3;
        public LocalShopHelper.Reports.saleTicReport saleTicReport1;
    }
}
