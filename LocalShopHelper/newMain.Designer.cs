namespace LocalShopHelper
{
    partial class newMain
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(newMain));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.FirstPage = new ToolsButton(this.components);
            this.sale = new ToolsButton(this.components);
            this.buy = new ToolsButton(this.components);
            this.stock = new ToolsButton(this.components);
            this.toolsButton1 = new ToolsButton(this.components);
            this.client = new ToolsButton(this.components);
            this.toolStripButton1 = new ToolsButton(this.components);
            this.member = new ToolsButton(this.components);
            this.set = new ToolsButton(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelt.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelt
            // 
            this.panelt.Size = new System.Drawing.Size(1015, 30);
            // 
            // lbtitle
            // 
            this.lbtitle.Font = new System.Drawing.Font("宋体", 11F);
            this.lbtitle.ForeColor = System.Drawing.SystemColors.Window;
            this.lbtitle.Size = new System.Drawing.Size(82, 15);
            this.lbtitle.Text = "启明二当家";
            // 
            // panelb
            // 
            this.panelb.Location = new System.Drawing.Point(0, 765);
            this.panelb.Size = new System.Drawing.Size(1024, 3);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AllowMerge = false;
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 47);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FirstPage,
            this.sale,
            this.buy,
            this.stock,
            this.toolsButton1,
            this.client,
            this.toolStripButton1,
            this.member,
            this.set});
            this.toolStrip1.Location = new System.Drawing.Point(3, 31);
            this.toolStrip1.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 5, 1, 2);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1017, 52);
            this.toolStrip1.TabIndex = 3;
            // 
            // FirstPage
            // 
            this.FirstPage.AutoSize = false;
            this.FirstPage.BackColor = System.Drawing.Color.Transparent;
            this.FirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FirstPage.Image = ((System.Drawing.Image)(resources.GetObject("FirstPage.Image")));
            this.FirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FirstPage.isClick = false;
            this.FirstPage.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.FirstPage.Name = "FirstPage";
            this.FirstPage.Padding = new System.Windows.Forms.Padding(0, 10, 20, 0);
            this.FirstPage.Size = new System.Drawing.Size(48, 54);
            this.FirstPage.Text = "导航";
            this.FirstPage.Click += new System.EventHandler(this.FirstPage_Click);
            this.FirstPage.MouseLeave += new System.EventHandler(this.FirstPage_MouseLeave);
            // 
            // sale
            // 
            this.sale.AutoSize = false;
            this.sale.BackColor = System.Drawing.Color.Transparent;
            this.sale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.sale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sale.ForeColor = System.Drawing.Color.Black;
            this.sale.Image = ((System.Drawing.Image)(resources.GetObject("sale.Image")));
            this.sale.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sale.isClick = false;
            this.sale.Margin = new System.Windows.Forms.Padding(10, 12, 0, 5);
            this.sale.Name = "sale";
            this.sale.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.sale.Size = new System.Drawing.Size(40, 40);
            this.sale.Text = "销售管理";
            this.sale.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sale.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.sale.ToolTipText = "销售管理";
            this.sale.Click += new System.EventHandler(this.sale_Click);
            // 
            // buy
            // 
            this.buy.AutoSize = false;
            this.buy.BackColor = System.Drawing.Color.Transparent;
            this.buy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buy.ForeColor = System.Drawing.Color.Black;
            this.buy.Image = ((System.Drawing.Image)(resources.GetObject("buy.Image")));
            this.buy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buy.isClick = false;
            this.buy.Margin = new System.Windows.Forms.Padding(10, 12, 0, 5);
            this.buy.Name = "buy";
            this.buy.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.buy.Size = new System.Drawing.Size(40, 40);
            this.buy.Text = "采购管理";
            this.buy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buy.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.buy.ToolTipText = "采购管理";
            this.buy.Click += new System.EventHandler(this.buy_Click);
            // 
            // stock
            // 
            this.stock.AutoSize = false;
            this.stock.BackColor = System.Drawing.Color.Transparent;
            this.stock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stock.ForeColor = System.Drawing.Color.Black;
            this.stock.Image = ((System.Drawing.Image)(resources.GetObject("stock.Image")));
            this.stock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stock.isClick = false;
            this.stock.Margin = new System.Windows.Forms.Padding(10, 12, 0, 5);
            this.stock.Name = "stock";
            this.stock.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.stock.Size = new System.Drawing.Size(40, 40);
            this.stock.Text = "产品管理";
            this.stock.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.stock.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.stock.Click += new System.EventHandler(this.stock_Click);
            // 
            // toolsButton1
            // 
            this.toolsButton1.AutoSize = false;
            this.toolsButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolsButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolsButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolsButton1.Image")));
            this.toolsButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolsButton1.isClick = false;
            this.toolsButton1.Margin = new System.Windows.Forms.Padding(10, 12, 0, 5);
            this.toolsButton1.Name = "toolsButton1";
            this.toolsButton1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.toolsButton1.Size = new System.Drawing.Size(40, 40);
            this.toolsButton1.Text = "历史单据";
            this.toolsButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.toolsButton1.Click += new System.EventHandler(this.toolsButton1_Click);
            // 
            // client
            // 
            this.client.AutoSize = false;
            this.client.BackColor = System.Drawing.Color.Transparent;
            this.client.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.client.ForeColor = System.Drawing.Color.Black;
            this.client.Image = ((System.Drawing.Image)(resources.GetObject("client.Image")));
            this.client.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.client.isClick = false;
            this.client.Margin = new System.Windows.Forms.Padding(10, 12, 0, 5);
            this.client.Name = "client";
            this.client.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.client.Size = new System.Drawing.Size(40, 40);
            this.client.Text = "客户管理";
            this.client.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.client.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.client.Click += new System.EventHandler(this.client_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.isClick = false;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(10, 12, 0, 5);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.toolStripButton1.Size = new System.Drawing.Size(40, 40);
            this.toolStripButton1.Text = "财务管理";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // member
            // 
            this.member.AutoSize = false;
            this.member.BackColor = System.Drawing.Color.Transparent;
            this.member.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.member.Image = ((System.Drawing.Image)(resources.GetObject("member.Image")));
            this.member.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.member.isClick = false;
            this.member.Margin = new System.Windows.Forms.Padding(10, 12, 0, 5);
            this.member.Name = "member";
            this.member.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.member.Size = new System.Drawing.Size(40, 40);
            this.member.Text = "会员服务";
            this.member.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.member.Click += new System.EventHandler(this.member_Click);
            // 
            // set
            // 
            this.set.AutoSize = false;
            this.set.BackColor = System.Drawing.Color.Transparent;
            this.set.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.set.ForeColor = System.Drawing.Color.Black;
            this.set.Image = ((System.Drawing.Image)(resources.GetObject("set.Image")));
            this.set.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.set.isClick = false;
            this.set.Margin = new System.Windows.Forms.Padding(10, 12, 0, 5);
            this.set.Name = "set";
            this.set.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.set.Size = new System.Drawing.Size(40, 40);
            this.set.Text = "系统设置";
            this.set.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.set.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.set.Click += new System.EventHandler(this.set_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipText = "二当家";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帮助ToolStripMenuItem,
            this.toolStripSeparator1,
            this.显示ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 76);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.帮助ToolStripMenuItem.Text = "帮助";
            this.帮助ToolStripMenuItem.Click += new System.EventHandler(this.帮助ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(91, 6);
            // 
            // 显示ToolStripMenuItem
            // 
            this.显示ToolStripMenuItem.Name = "显示ToolStripMenuItem";
            this.显示ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.显示ToolStripMenuItem.Text = "显示";
            this.显示ToolStripMenuItem.Click += new System.EventHandler(this.显示ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "提示：";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(4, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1015, 675);
            this.panel1.TabIndex = 11;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // newMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderHeight = 768;
            this.BorderWidth = 1024;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.FormTitle = "启明二当家";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "newMain";
            this.Text = "启明二当家单机版";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newMain_FormClosed);
            this.Load += new System.EventHandler(this.newMain_Load);
            this.Controls.SetChildIndex(this.panelb, 0);
            this.Controls.SetChildIndex(this.panelt, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panelt.ResumeLayout(false);
            this.panelt.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ToolsButton set;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 显示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private ToolsButton member;
        public ToolsButton sale;
        public ToolsButton buy;
        public ToolsButton stock;
        public ToolsButton client;
        public ToolsButton toolsButton1;
        public System.Windows.Forms.NotifyIcon notifyIcon1;
        public System.Windows.Forms.ToolTip toolTip1;
        private ToolsButton toolStripButton1;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private ToolsButton FirstPage;
        private System.Windows.Forms.Panel panel1;
    }
}
