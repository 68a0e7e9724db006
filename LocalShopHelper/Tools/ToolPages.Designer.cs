using System;
namespace LocalShopHelper.Tools {
    partial class ToolPages {
        
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private int pages;
        private EventHandler _AddNewItem_Click;
        private EventHandler _DeleteItem_Click;
        private EventHandler _UpRow_Click;
        private EventHandler _MoveNextPage_Click;
        private EventHandler _MoveNextRow_Click;
        private EventHandler _MoveUpPage_Click;
        private PageChengEvent _PageChenged;

        public event EventHandler AddNewItem_Click
        {
            add
            {
                _AddNewItem_Click += value;
            }

            remove
            {
                _AddNewItem_Click -= value;
            }
        }

        public event EventHandler DeleteItem_Click
        {
            add
            {
                _DeleteItem_Click += value;
            }

            remove
            {
                _DeleteItem_Click -= value;
            }
        }

        public event EventHandler UpRow_Click
        {
            add
            {
                _UpRow_Click += value;
            }

            remove
            {
                _UpRow_Click -= value;
            }
        }

        public event EventHandler MoveNextPage_Click
        {
            add
            {
                _MoveNextPage_Click += value;
            }

            remove
            {
                _MoveNextPage_Click -= value;
            }
        }

        public event EventHandler MoveNextRow_Click
        {
            add
            {
                _MoveNextRow_Click += value;
            }

            remove
            {
                _MoveNextRow_Click -= value;
            }
        }

        public event EventHandler MoveUpPage_Click
        {
            add
            {
                _MoveUpPage_Click += value;
            }

            remove
            {
                _MoveUpPage_Click -= value;
            }
        }

        public event PageChengEvent PageChenged
        {
            add
            {
                _PageChenged += value;
            }

            remove
            {
                _PageChenged -= value;
            }
        }

        #region 组件设计器生成的代码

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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PositionItem = new System.Windows.Forms.ToolStripComboBox();
            this.CountItem = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();

            this.MoveUpPage = new System.Windows.Forms.ToolStripButton();
            this.UpRow = new System.Windows.Forms.ToolStripButton();
            this.MoveNextRow = new System.Windows.Forms.ToolStripButton();
            this.MoveNextPage = new System.Windows.Forms.ToolStripButton();
            this.AddNewItem = new System.Windows.Forms.ToolStripButton();
            this.DeleteItem = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();

            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // PositionItem
            // 
            this.PositionItem.AutoSize = false;
            this.PositionItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PositionItem.Name = "PositionItem";
            this.PositionItem.Size = new System.Drawing.Size(40, 25);
            this.PositionItem.SelectedIndexChanged += new System.EventHandler(this.PositionItem_SelectedIndexChanged);
            // 
            // CountItem
            // 
            this.CountItem.Name = "CountItem";
            this.CountItem.Size = new System.Drawing.Size(29, 12);
            this.CountItem.Text = "/{0}";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // MoveUpPage
            // 
            this.MoveUpPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoveUpPage.Image = global::LocalShopHelper.Tools.Properties.Resources.bindingNavigatorMoveFirstItem;
            this.MoveUpPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MoveUpPage.Name = "MoveUpPage";
            this.MoveUpPage.Size = new System.Drawing.Size(23, 22);
            this.MoveUpPage.Text = "上一页";
            this.MoveUpPage.Click += new System.EventHandler(this.ToolStripButton_Click_5);
            // 
            // UpRow
            // 
            this.UpRow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UpRow.Image = global::LocalShopHelper.Tools.Properties.Resources.bindingNavigatorMovePreviousItem;
            this.UpRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UpRow.Name = "UpRow";
            this.UpRow.Size = new System.Drawing.Size(23, 22);
            this.UpRow.Text = "上一条";
            this.UpRow.Click += new System.EventHandler(this.ToolStripButton_Click_3);
            // 
            // MoveNextRow
            // 
            this.MoveNextRow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoveNextRow.Image = global::LocalShopHelper.Tools.Properties.Resources.bindingNavigatorMoveNextItem;
            this.MoveNextRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MoveNextRow.Name = "MoveNextRow";
            this.MoveNextRow.Size = new System.Drawing.Size(23, 20);
            this.MoveNextRow.Text = "下一条";
            this.MoveNextRow.Click += new System.EventHandler(this.ToolStripButton_Click_2);
            // 
            // MoveNextPage
            // 
            this.MoveNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MoveNextPage.Image = global::LocalShopHelper.Tools.Properties.Resources.bindingNavigatorMoveLastItem;
            this.MoveNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MoveNextPage.Name = "MoveNextPage";
            this.MoveNextPage.Size = new System.Drawing.Size(23, 20);
            this.MoveNextPage.Text = "下一页";
            this.MoveNextPage.Click += new System.EventHandler(this.ToolStripButton_Click_4);
            // 
            // AddNewItem
            // 
            this.AddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddNewItem.Image = LocalShopHelper.Tools.Properties.Resources.bindingNavigatorAddNewItem;
            this.AddNewItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddNewItem.Name = "AddNewItem";
            this.AddNewItem.Size = new System.Drawing.Size(23, 20);
            this.AddNewItem.Text = "添加";
            this.AddNewItem.Click += new System.EventHandler(this.ToolStripButton_Click);
            // 
            // DeleteItem
            // 
            this.DeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteItem.Image = LocalShopHelper.Tools.Properties.Resources.bindingNavigatorDeleteItem;
            this.DeleteItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteItem.Name = "DeleteItem";
            this.DeleteItem.Size = new System.Drawing.Size(23, 20);
            this.DeleteItem.Text = "禁用";
            this.DeleteItem.Click += new System.EventHandler(this.ToolStripButton_Click_1);

            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MoveUpPage,
            this.UpRow,
            this.toolStripSeparator1,
            this.PositionItem,
            this.CountItem,
            this.toolStripSeparator2,
            this.MoveNextRow,
            this.MoveNextPage,
            this.toolStripSeparator3,
            this.AddNewItem,
            this.DeleteItem});
            this.Click += new System.EventHandler(this.ToolPages_Click);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.ToolStripButton MoveUpPage;
        public System.Windows.Forms.ToolStripButton UpRow;
        public System.Windows.Forms.ToolStripComboBox PositionItem;
        public System.Windows.Forms.ToolStripLabel CountItem;
        public System.Windows.Forms.ToolStripButton MoveNextRow;
        public System.Windows.Forms.ToolStripButton MoveNextPage;
        public System.Windows.Forms.ToolStripButton AddNewItem;
        public System.Windows.Forms.ToolStripButton DeleteItem;

        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        #endregion
    }
}
