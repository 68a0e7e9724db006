namespace LocalShopHelper
{
    partial class productHome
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(productHome));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.重命名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除类别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加类别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加新产品ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.produTypeTree1 = new ProduTypeTree(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.toolPages1 = new LocalShopHelper.Tools.ToolPages(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.dataGridView1 = new LocalShopHelper.Tools.GridViewControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.产品信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.停用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.进出明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示进货价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加新产品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.searchText1 = new LocalShopHelper.Tools.searchText();
            this.changkulistbox2 = new LocalShopHelper.Tools.changkulistbox(this.components);
            this.choose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.proname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolPages1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "已选仓库：";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.重命名ToolStripMenuItem,
            this.删除类别ToolStripMenuItem,
            this.添加类别ToolStripMenuItem,
            this.添加新产品ToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(131, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 重命名ToolStripMenuItem
            // 
            this.重命名ToolStripMenuItem.Name = "重命名ToolStripMenuItem";
            this.重命名ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.重命名ToolStripMenuItem.Text = "重命名";
            this.重命名ToolStripMenuItem.Click += new System.EventHandler(this.重命名ToolStripMenuItem_Click);
            // 
            // 删除类别ToolStripMenuItem
            // 
            this.删除类别ToolStripMenuItem.Name = "删除类别ToolStripMenuItem";
            this.删除类别ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.删除类别ToolStripMenuItem.Text = "删除类别";
            this.删除类别ToolStripMenuItem.Click += new System.EventHandler(this.删除类别ToolStripMenuItem_Click);
            // 
            // 添加类别ToolStripMenuItem
            // 
            this.添加类别ToolStripMenuItem.Name = "添加类别ToolStripMenuItem";
            this.添加类别ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.添加类别ToolStripMenuItem.Text = "添加类别";
            this.添加类别ToolStripMenuItem.Click += new System.EventHandler(this.添加类别ToolStripMenuItem_Click);
            // 
            // 添加新产品ToolStripMenuItem1
            // 
            this.添加新产品ToolStripMenuItem1.Name = "添加新产品ToolStripMenuItem1";
            this.添加新产品ToolStripMenuItem1.Size = new System.Drawing.Size(130, 22);
            this.添加新产品ToolStripMenuItem1.Text = "添加新产品";
            this.添加新产品ToolStripMenuItem1.Click += new System.EventHandler(this.添加新产品ToolStripMenuItem1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.produTypeTree1);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.toolPages1);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Size = new System.Drawing.Size(837, 384);
            this.splitContainer1.SplitterDistance = 141;
            this.splitContainer1.TabIndex = 24;
            // 
            // produTypeTree1
            // 
            this.produTypeTree1.ContextMenuStrip = this.contextMenuStrip1;
            this.produTypeTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.produTypeTree1.LabelEdit = true;
            this.produTypeTree1.Location = new System.Drawing.Point(0, 0);
            this.produTypeTree1.Name = "produTypeTree1";
            this.produTypeTree1.Size = new System.Drawing.Size(141, 354);
            this.produTypeTree1.TabIndex = 25;
            this.produTypeTree1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.produTypeTree1_AfterLabelEdit);
            this.produTypeTree1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.produTypeTree1_AfterSelect);
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(0, 354);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(141, 30);
            this.button1.TabIndex = 24;
            this.button1.Text = "添加新类别";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // toolPages1
            // 
            this.toolPages1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolPages1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolPages1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolPages1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton4});
            this.toolPages1.Location = new System.Drawing.Point(0, 359);
            this.toolPages1.Name = "toolPages1";
            this.toolPages1.Size = new System.Drawing.Size(692, 25);
            this.toolPages1.TabIndex = 1;
            this.toolPages1.TablePages = 0;
            this.toolPages1.Text = "toolPages1";
            this.toolPages1.ThisPage = 1;
            this.toolPages1.VisbleChRow = false;
            this.toolPages1.VisibleAddbut = false;
            this.toolPages1.VisibleDelbut = false;
            this.toolPages1.PageChenged += new LocalShopHelper.Tools.PageChengEvent(this.toolPages1_PageChenged);
            this.toolPages1.ItemAdded += new System.Windows.Forms.ToolStripItemEventHandler(this.toolPages1_ItemAdded);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::LocalShopHelper.Properties.Resources.printToolStripButton;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton1.Text = "打印";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::LocalShopHelper.Properties.Resources.report;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton2.Text = "成本报表";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton5.Text = "库存盘点";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::LocalShopHelper.Properties.Resources.bindingNavigatorAddNewItem_Image;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(112, 22);
            this.toolStripButton4.Text = "添加新产品资料";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeight = 30;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip2;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 10;
            this.dataGridView1.RowTemplate.Height = 25;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(692, 356);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.Resize += new System.EventHandler(this.dataGridView1_Resize);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.产品信息ToolStripMenuItem,
            this.停用ToolStripMenuItem,
            this.进出明细ToolStripMenuItem,
            this.显示进货价ToolStripMenuItem,
            this.添加新产品ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(143, 114);
            // 
            // 产品信息ToolStripMenuItem
            // 
            this.产品信息ToolStripMenuItem.Name = "产品信息ToolStripMenuItem";
            this.产品信息ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.产品信息ToolStripMenuItem.Text = "产品信息";
            this.产品信息ToolStripMenuItem.Click += new System.EventHandler(this.产品信息ToolStripMenuItem_Click);
            // 
            // 停用ToolStripMenuItem
            // 
            this.停用ToolStripMenuItem.Image = global::LocalShopHelper.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.停用ToolStripMenuItem.Name = "停用ToolStripMenuItem";
            this.停用ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.停用ToolStripMenuItem.Text = "禁用这个产品";
            this.停用ToolStripMenuItem.Click += new System.EventHandler(this.停用ToolStripMenuItem_Click);
            // 
            // 进出明细ToolStripMenuItem
            // 
            this.进出明细ToolStripMenuItem.Image = global::LocalShopHelper.Properties.Resources._1345794824_arrow_refresh_small;
            this.进出明细ToolStripMenuItem.Name = "进出明细ToolStripMenuItem";
            this.进出明细ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.进出明细ToolStripMenuItem.Text = "进出明细";
            this.进出明细ToolStripMenuItem.Click += new System.EventHandler(this.进出明细ToolStripMenuItem_Click);
            // 
            // 显示进货价ToolStripMenuItem
            // 
            this.显示进货价ToolStripMenuItem.Name = "显示进货价ToolStripMenuItem";
            this.显示进货价ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.显示进货价ToolStripMenuItem.Text = "显示进货价";
            this.显示进货价ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.显示进货价ToolStripMenuItem_CheckedChanged);
            this.显示进货价ToolStripMenuItem.Click += new System.EventHandler(this.显示进货价ToolStripMenuItem_Click);
            // 
            // 添加新产品ToolStripMenuItem
            // 
            this.添加新产品ToolStripMenuItem.Image = global::LocalShopHelper.Properties.Resources.bindingNavigatorAddNewItem_Image;
            this.添加新产品ToolStripMenuItem.Name = "添加新产品ToolStripMenuItem";
            this.添加新产品ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.添加新产品ToolStripMenuItem.Text = "添加新产品";
            this.添加新产品ToolStripMenuItem.Click += new System.EventHandler(this.添加新产品ToolStripMenuItem_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(584, 18);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(108, 16);
            this.checkBox2.TabIndex = 30;
            this.checkBox2.Text = "隐藏无库存产品";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(286, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "查找：";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(762, 11);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(68, 25);
            this.button2.TabIndex = 34;
            this.button2.Text = "返回(&R)";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // searchText1
            // 
            this.searchText1.BackColor = System.Drawing.Color.White;
            this.searchText1.IcoImage = ((System.Drawing.Image)(resources.GetObject("searchText1.IcoImage")));
            this.searchText1.Location = new System.Drawing.Point(331, 14);
            this.searchText1.Name = "searchText1";
            this.searchText1.Size = new System.Drawing.Size(234, 21);
            this.searchText1.TabIndex = 27;
            this.searchText1.TextTipText = "输入产品条码或编码、拼音码查找产品";
            this.searchText1.ToolTipText = "查找产品，或刷新库存";
            this.searchText1.IcoOnClick += new System.EventHandler(this.searchText1_IcoOnClick);
            this.searchText1.TextPressEnter += new System.EventHandler(this.searchText1_TextPressEnter);
            // 
            // changkulistbox2
            // 
            this.changkulistbox2.BackColor = System.Drawing.SystemColors.Window;
            this.changkulistbox2.IcoImage = ((System.Drawing.Image)(resources.GetObject("changkulistbox2.IcoImage")));
            this.changkulistbox2.Location = new System.Drawing.Point(113, 14);
            this.changkulistbox2.Name = "changkulistbox2";
            this.changkulistbox2.Size = new System.Drawing.Size(144, 21);
            this.changkulistbox2.TabIndex = 32;
            this.changkulistbox2.TextTipText = "";
            this.changkulistbox2.ToolTipText = "";
            this.changkulistbox2.AddButtonClick += new System.EventHandler(this.changkulistbox2_AddButtonClick);
            // 
            // choose
            // 
            this.choose.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.choose.HeaderText = "选择";
            this.choose.Name = "choose";
            // 
            // proname
            // 
            this.proname.FillWeight = 247.7959F;
            this.proname.HeaderText = "产品名";
            this.proname.Name = "proname";
            this.proname.ReadOnly = true;
            // 
            // psize
            // 
            this.psize.FillWeight = 77.97877F;
            this.psize.HeaderText = "规格";
            this.psize.Name = "psize";
            this.psize.ReadOnly = true;
            // 
            // count
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.count.DefaultCellStyle = dataGridViewCellStyle1;
            this.count.FillWeight = 63F;
            this.count.HeaderText = "数量";
            this.count.Name = "count";
            this.count.ReadOnly = true;
            // 
            // DW
            // 
            this.DW.Name = "DW";
            // 
            // saleprice
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = "0.00";
            this.saleprice.DefaultCellStyle = dataGridViewCellStyle2;
            this.saleprice.FillWeight = 60F;
            this.saleprice.HeaderText = "零售价";
            this.saleprice.Name = "saleprice";
            this.saleprice.ReadOnly = true;
            // 
            // inprice
            // 
            this.inprice.DefaultCellStyle = dataGridViewCellStyle2;
            this.inprice.FillWeight = 60F;
            this.inprice.HeaderText = "进货价";
            this.inprice.Name = "inprice";
            this.inprice.ReadOnly = true;
            this.inprice.Visible = false;
            // 
            // pin
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pin.DefaultCellStyle = dataGridViewCellStyle3;
            this.pin.FillWeight = 114.5514F;
            this.pin.HeaderText = "编码";
            this.pin.Name = "pin";
            this.pin.ReadOnly = true;
            // 
            // productHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.searchText1);
            this.Controls.Add(this.changkulistbox2);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox2);
            this.Name = "productHome";
            this.Size = new System.Drawing.Size(837, 433);
            this.Load += new System.EventHandler(this.productHome_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolPages1.ResumeLayout(false);
            this.toolPages1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 重命名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除类别ToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ToolStripMenuItem 添加类别ToolStripMenuItem;
        private ProduTypeTree produTypeTree1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 产品信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 进出明细ToolStripMenuItem;
        private LocalShopHelper.Tools.GridViewControl dataGridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        public Tools.ToolPages toolPages1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn choose;
        private System.Windows.Forms.DataGridViewTextBoxColumn proname;
        private System.Windows.Forms.DataGridViewTextBoxColumn psize;
        private System.Windows.Forms.DataGridViewTextBoxColumn count;
        private System.Windows.Forms.DataGridViewTextBoxColumn DW;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn inprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn pin;
        public Tools.changkulistbox changkulistbox2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripMenuItem 添加新产品ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 添加新产品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示进货价ToolStripMenuItem;
        public Tools.searchText searchText1;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
    }
}
