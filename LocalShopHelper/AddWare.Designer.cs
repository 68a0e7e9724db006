namespace LocalShopHelper
{
    partial class AddWare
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
            this.button6 = new System.Windows.Forms.Button();
            this.chbDM1 = new System.Windows.Forms.CheckBox();
            this.txtchname1 = new LocalShopHelper.Tools.textbox();
            this.label14 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(307, 21);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(68, 25);
            this.button6.TabIndex = 10;
            this.button6.Text = "添加(&A)";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // chbDM1
            // 
            this.chbDM1.AutoSize = true;
            this.chbDM1.Location = new System.Drawing.Point(216, 25);
            this.chbDM1.Name = "chbDM1";
            this.chbDM1.Size = new System.Drawing.Size(72, 16);
            this.chbDM1.TabIndex = 9;
            this.chbDM1.Text = "设为店面";
            this.chbDM1.UseVisualStyleBackColor = true;
            // 
            // txtchname1
            // 
            this.txtchname1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txtchname1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtchname1.HotTrack = true;
            this.txtchname1.Location = new System.Drawing.Point(82, 23);
            this.txtchname1.moveColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.txtchname1.Name = "txtchname1";
            this.txtchname1.Size = new System.Drawing.Size(128, 21);
            this.txtchname1.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(23, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 6;
            this.label14.Text = "仓库名：";
            // 
            // AddWare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 71);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.chbDM1);
            this.Controls.Add(this.txtchname1);
            this.Controls.Add(this.label14);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(412, 98);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(412, 98);
            this.Name = "AddWare";
            this.ShowIcon = false;
            this.Text = "建新仓库";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.CheckBox chbDM1;
        private LocalShopHelper.Tools.textbox txtchname1;
        private System.Windows.Forms.Label label14;
    }
}
