namespace LocalShopHelper
{
    partial class StockPage
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new LocalShopHelper.Tools.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.goodsInandReback1 = new LocalShopHelper.GoodsInandReback();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.storageFanxi1 = new LocalShopHelper.Reports.StorageFanxi();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(90, 30);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(780, 560);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.goodsInandReback1);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(772, 522);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "采购开单";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // goodsInandReback1
            // 
            this.goodsInandReback1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.goodsInandReback1.Location = new System.Drawing.Point(3, 3);
            this.goodsInandReback1.Name = "goodsInandReback1";
            this.goodsInandReback1.Size = new System.Drawing.Size(766, 516);
            this.goodsInandReback1.TabIndex = 0;
            this.goodsInandReback1.ThisBillType = LocalShopHelper.Objects.BillType.Stock;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.storageFanxi1);
            this.tabPage2.Location = new System.Drawing.Point(4, 34);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(772, 522);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "采购分析";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // storageFanxi1
            // 
            this.storageFanxi1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.storageFanxi1.Location = new System.Drawing.Point(3, 3);
            this.storageFanxi1.Name = "storageFanxi1";
            this.storageFanxi1.Size = new System.Drawing.Size(766, 516);
            this.storageFanxi1.TabIndex = 0;
            // 
            // StockPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tabControl1);
            this.Name = "StockPage";
            this.Size = new System.Drawing.Size(780, 560);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public LocalShopHelper.Tools.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        public LocalShopHelper.GoodsInandReback goodsInandReback1;
        private System.Windows.Forms.TabPage tabPage2;
        private LocalShopHelper.Reports.StorageFanxi storageFanxi1;
    }
}
