namespace LocalShopHelper
{
    partial class 产品出入明细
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
            this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJump = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.gridViewControl1.BeginInit();
            this.SuspendLayout();
            // 
            // gridViewControl1
            // 
            this.gridViewControl1.AllowUserToResizeRows = false;
            this.gridViewControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTime,
            this.colPin,
            this.colType,
            this.colWare,
            this.colIn,
            this.colOut,
            this.colJump,
            this.colStatus});
            this.gridViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewControl1.Location = new System.Drawing.Point(0, 0);
            this.gridViewControl1.Name = "gridViewControl1";
            this.gridViewControl1.ReadOnly = true;
            this.gridViewControl1.RowTemplate.Height = 25;
            this.gridViewControl1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewControl1.Size = new System.Drawing.Size(700, 400);
            this.gridViewControl1.TabIndex = 0;
            this.gridViewControl1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewControl1_CellDoubleClick);
            // 
            // colTime
            // 
            this.colTime.HeaderText = "日期";
            this.colTime.Name = "colTime";
            // 
            // colPin
            // 
            this.colPin.HeaderText = "单据号";
            this.colPin.Name = "colPin";
            // 
            // colType
            // 
            this.colType.HeaderText = "单据类型";
            this.colType.Name = "colType";
            // 
            // colWare
            // 
            this.colWare.HeaderText = "仓库";
            this.colWare.Name = "colWare";
            // 
            // colIn
            // 
            this.colIn.HeaderText = "入库";
            this.colIn.Name = "colIn";
            this.colIn.Width = 70;
            // 
            // colOut
            // 
            this.colOut.HeaderText = "出库";
            this.colOut.Name = "colOut";
            this.colOut.Width = 70;
            // 
            // colJump
            // 
            this.colJump.HeaderText = "调货";
            this.colJump.Name = "colJump";
            this.colJump.Width = 70;
            // 
            // colStatus
            // 
            this.colStatus.HeaderText = "状态";
            this.colStatus.Name = "colStatus";
            this.colStatus.Width = 70;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 400);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(700, 25);
            this.label1.TabIndex = 1;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 产品出入明细
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 425);
            this.Controls.Add(this.gridViewControl1);
            this.Controls.Add(this.label1);
            this.Name = "产品出入明细";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品出入明细";
            this.gridViewControl1.EndInit();
            this.ResumeLayout(false);

        }

        private LocalShopHelper.Tools.GridViewControl gridViewControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWare;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJump;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.Label label1;
    }
}
