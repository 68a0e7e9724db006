namespace LocalShopHelper
{
    partial class 库存盘点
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gridViewControl1 = new LocalShopHelper.Tools.GridViewControl();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBook = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.gridViewControl1.BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 45);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(300, 17);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "在“实盘数量”列输入盘点的数量，空着的不调整";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(200, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 25);
            this.button1.TabIndex = 2;
            this.button1.Text = "保存盘点(&S)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(60, 13);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(125, 20);
            this.comboBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 17);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "仓库：";
            // 
            // gridViewControl1
            // 
            this.gridViewControl1.AllowUserToResizeRows = false;
            this.gridViewControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colPin,
            this.colSize,
            this.colDW,
            this.colBook,
            this.colCount});
            this.gridViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewControl1.Location = new System.Drawing.Point(0, 45);
            this.gridViewControl1.Name = "gridViewControl1";
            this.gridViewControl1.RowTemplate.Height = 25;
            this.gridViewControl1.Size = new System.Drawing.Size(700, 405);
            this.gridViewControl1.TabIndex = 1;
            // 
            // colName
            // 
            this.colName.HeaderText = "产品名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 180;
            // 
            // colPin
            // 
            this.colPin.HeaderText = "产品编码";
            this.colPin.Name = "colPin";
            this.colPin.ReadOnly = true;
            // 
            // colSize
            // 
            this.colSize.HeaderText = "规格";
            this.colSize.Name = "colSize";
            this.colSize.ReadOnly = true;
            // 
            // colDW
            // 
            this.colDW.HeaderText = "单位";
            this.colDW.Name = "colDW";
            this.colDW.ReadOnly = true;
            this.colDW.Width = 60;
            // 
            // colBook
            // 
            this.colBook.HeaderText = "账面库存";
            this.colBook.Name = "colBook";
            this.colBook.ReadOnly = true;
            this.colBook.Width = 90;
            // 
            // colCount
            // 
            this.colCount.HeaderText = "实盘数量";
            this.colCount.Name = "colCount";
            this.colCount.Width = 90;
            // 
            // 库存盘点
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.gridViewControl1);
            this.Controls.Add(this.panel1);
            this.Name = "库存盘点";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存盘点";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gridViewControl1.EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private LocalShopHelper.Tools.GridViewControl gridViewControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDW;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBook;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
    }
}
