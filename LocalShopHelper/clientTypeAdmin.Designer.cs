namespace LocalShopHelper
{
    partial class ClientTypeAdmin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientTypeAdmin));
            this.gridViewControl1 = new LocalShopHelper.Tools.GridViewControl();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bdAddClientype = new System.Windows.Forms.ToolStripButton();
            this.bdDelete = new System.Windows.Forms.ToolStripButton();
            this.bdAddYouhui = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewControl1
            // 
            this.gridViewControl1.AllowUserToResizeRows = false;
            this.gridViewControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.mark,
            this.id});
            this.gridViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewControl1.Location = new System.Drawing.Point(0, 0);
            this.gridViewControl1.Name = "gridViewControl1";
            this.gridViewControl1.numvisible = true;
            this.gridViewControl1.ReadOnly = true;
            this.gridViewControl1.RowHeadersWidth = 31;
            this.gridViewControl1.RowTemplate.Height = 30;
            this.gridViewControl1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewControl1.Size = new System.Drawing.Size(650, 525);
            this.gridViewControl1.TabIndex = 0;
            this.gridViewControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridViewControl1_MouseDoubleClick);
            // 
            // name
            // 
            this.name.FillWeight = 81.21828F;
            this.name.HeaderText = "名称";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // mark
            // 
            this.mark.FillWeight = 118.7817F;
            this.mark.HeaderText = "说明";
            this.mark.Name = "mark";
            this.mark.ReadOnly = true;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = this.bdAddClientype;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = this.bdDelete;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorSeparator2,
            this.bdAddClientype,
            this.bdAddYouhui,
            this.bdDelete});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 525);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(650, 25);
            this.bindingNavigator1.TabIndex = 2;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // bdAddClientype
            // 
            this.bdAddClientype.Image = ((System.Drawing.Image)(resources.GetObject("bdAddClientype.Image")));
            this.bdAddClientype.Name = "bindingNavigatorAddNewItem";
            this.bdAddClientype.RightToLeftAutoMirrorImage = true;
            this.bdAddClientype.Size = new System.Drawing.Size(97, 22);
            this.bdAddClientype.Text = "添加会员类型";
            this.bdAddClientype.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bdDelete
            // 
            this.bdDelete.Image = ((System.Drawing.Image)(resources.GetObject("bdDelete.Image")));
            this.bdDelete.Name = "bindingNavigatorDeleteItem";
            this.bdDelete.RightToLeftAutoMirrorImage = true;
            this.bdDelete.Size = new System.Drawing.Size(49, 22);
            this.bdDelete.Text = "删除";
            this.bdDelete.Click += new System.EventHandler(this.button2_Click);
            // 
            // bdAddYouhui
            // 
            this.bdAddYouhui.Image = ((System.Drawing.Image)(resources.GetObject("bdAddYouhui.Image")));
            this.bdAddYouhui.Name = "bdAddYouhui";
            this.bdAddYouhui.RightToLeftAutoMirrorImage = true;
            this.bdAddYouhui.Size = new System.Drawing.Size(97, 22);
            this.bdAddYouhui.Text = "添加优惠方案";
            this.bdAddYouhui.Click += new System.EventHandler(this.button1_Click);
            // 
            // ClientTypeAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridViewControl1);
            this.Controls.Add(this.bindingNavigator1);
            this.Name = "ClientTypeAdmin";
            this.Size = new System.Drawing.Size(650, 550);
            this.Load += new System.EventHandler(this.ClientTypeAdmin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LocalShopHelper.Tools.GridViewControl gridViewControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn mark;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton bdAddClientype;
        private System.Windows.Forms.ToolStripButton bdDelete;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bdAddYouhui;
    }
}
