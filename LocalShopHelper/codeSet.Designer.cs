namespace LocalShopHelper
{
    partial class codeSet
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
            this.gridViewControl1 = new LocalShopHelper.Tools.GridViewControl();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icoButton1 = new LocalShopHelper.Tools.IcoButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewControl1
            // 
            this.gridViewControl1.AllowUserToAddRows = true;
            this.gridViewControl1.AllowUserToResizeRows = false;
            this.gridViewControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.gridViewControl1.Location = new System.Drawing.Point(1, 0);
            this.gridViewControl1.Name = "gridViewControl1";
            this.gridViewControl1.numvisible = true;
            this.gridViewControl1.RowTemplate.Height = 30;
            this.gridViewControl1.Size = new System.Drawing.Size(445, 332);
            this.gridViewControl1.TabIndex = 2;
            this.gridViewControl1.CurrentCellChanged += new System.EventHandler(this.gridViewControl1_CurrentCellChanged);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 179.6954F;
            this.Column1.HeaderText = "串码";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.FillWeight = 20.30457F;
            this.Column2.HeaderText = "删除";
            this.Column2.Name = "Column2";
            this.Column2.Text = "删";
            this.Column2.UseColumnTextForButtonValue = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "串码";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 394;
            // 
            // icoButton1
            // 
            this.icoButton1.Image = global::LocalShopHelper.Properties.Resources._20120914100229735_easyicon_cn_16;
            this.icoButton1.Location = new System.Drawing.Point(400, 338);
            this.icoButton1.Name = "icoButton1";
            this.icoButton1.Size = new System.Drawing.Size(33, 24);
            this.icoButton1.TabIndex = 3;
            this.icoButton1.Text = "icoButton1";
            this.icoButton1.tid = 0;
            this.icoButton1.UseVisualStyleBackColor = true;
            this.icoButton1.Click += new System.EventHandler(this.icoButton1_Click);
            // 
            // codeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(446, 367);
            this.Controls.Add(this.icoButton1);
            this.Controls.Add(this.gridViewControl1);
            this.MinimizeBox = false;
            this.Name = "codeSet";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.codeSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewButtonColumn Column2;
        public LocalShopHelper.Tools.IcoButton icoButton1;
        public LocalShopHelper.Tools.GridViewControl gridViewControl1;
    }
}
