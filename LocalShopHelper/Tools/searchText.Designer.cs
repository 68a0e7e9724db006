namespace LocalShopHelper.Tools
{
    partial class searchText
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox1 = new LocalShopHelper.Tools.textbox();
            this.icoButton1 = new LocalShopHelper.Tools.IcoButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(3, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(206, 14);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // icoButton1
            // 
            this.icoButton1.BackColor = System.Drawing.Color.Transparent;
            this.icoButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.icoButton1.Location = new System.Drawing.Point(213, 1);
            this.icoButton1.Name = "icoButton1";
            this.icoButton1.Size = new System.Drawing.Size(19, 19);
            this.icoButton1.TabIndex = 1;
            this.icoButton1.tid = 0;
            this.icoButton1.UseVisualStyleBackColor = false;
            this.icoButton1.Click += new System.EventHandler(this.icoButton1_Click);
            // 
            // searchText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.icoButton1);
            this.Controls.Add(this.textBox1);
            this.Name = "searchText";
            this.Size = new System.Drawing.Size(234, 21);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public LocalShopHelper.Tools.textbox textBox1;
        public LocalShopHelper.Tools.IcoButton icoButton1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
