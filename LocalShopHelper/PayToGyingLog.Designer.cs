namespace LocalShopHelper
{
    partial class PayToGyingLog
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
            this.PayMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Payer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.toolPages1 = new LocalShopHelper.Tools.ToolPages();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewControl1
            // 
            this.gridViewControl1.AllowUserToResizeRows = false;
            this.gridViewControl1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewControl1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PayMoney,
            this.PayTime,
            this.Payer,
            this.PayStatus});
            this.gridViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewControl1.Location = new System.Drawing.Point(0, 36);
            this.gridViewControl1.MultiSelect = false;
            this.gridViewControl1.Name = "gridViewControl1";
            this.gridViewControl1.numvisible = true;
            this.gridViewControl1.ReadOnly = true;
            this.gridViewControl1.RowHeadersWidth = 31;
            this.gridViewControl1.RowTemplate.Height = 30;
            this.gridViewControl1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewControl1.Size = new System.Drawing.Size(560, 339);
            this.gridViewControl1.TabIndex = 0;
            // 
            // PayMoney
            // 
            this.PayMoney.HeaderText = "付款金额";
            this.PayMoney.Name = "PayMoney";
            this.PayMoney.ReadOnly = true;
            // 
            // PayTime
            // 
            this.PayTime.FillWeight = 150F;
            this.PayTime.HeaderText = "付款时间";
            this.PayTime.Name = "PayTime";
            this.PayTime.ReadOnly = true;
            // 
            // Payer
            // 
            this.Payer.HeaderText = "付款人";
            this.Payer.Name = "Payer";
            this.Payer.ReadOnly = true;
            // 
            // PayStatus
            // 
            this.PayStatus.HeaderText = "状态";
            this.PayStatus.Name = "PayStatus";
            this.PayStatus.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 36);
            this.panel1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 25);
            this.button1.TabIndex = 0;
            this.button1.Text = "撤消付款";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // toolPages1
            // 
            this.toolPages1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolPages1.Location = new System.Drawing.Point(0, 375);
            this.toolPages1.Name = "toolPages1";
            this.toolPages1.Size = new System.Drawing.Size(560, 25);
            this.toolPages1.TabIndex = 2;
            this.toolPages1.VisbleChRow = false;
            this.toolPages1.VisibleAddbut = false;
            this.toolPages1.VisibleDelbut = false;
            this.toolPages1.PageChenged += new LocalShopHelper.Tools.PageChengEvent(this.toolPages1_PageChenged);
            // 
            // PayToGyingLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.gridViewControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolPages1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayToGyingLog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "供应商付款记录";
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControl1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private LocalShopHelper.Tools.GridViewControl gridViewControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Payer;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayStatus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private LocalShopHelper.Tools.ToolPages toolPages1;
    }
}
