namespace LocalShopHelper
{
    partial class firstSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(firstSet));
            this.lblrecover = new System.Windows.Forms.LinkLabel();
            this.lblReg = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblname = new System.Windows.Forms.Label();
            this.txtPwd = new LocalShopHelper.Tools.textbox();
            this.txtName = new LocalShopHelper.Tools.textbox();
            this.SuspendLayout();
            // 
            // lblrecover
            // 
            this.lblrecover.AutoSize = true;
            this.lblrecover.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblrecover.LinkColor = System.Drawing.Color.FromArgb(55, 159, 232);
            this.lblrecover.Location = new System.Drawing.Point(262, 82);
            this.lblrecover.Name = "lblrecover";
            this.lblrecover.Size = new System.Drawing.Size(53, 12);
            this.lblrecover.TabIndex = 23;
            this.lblrecover.TabStop = true;
            this.lblrecover.Text = "找回密码";
            // 
            // lblReg
            // 
            this.lblReg.AutoSize = true;
            this.lblReg.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblReg.LinkColor = System.Drawing.Color.FromArgb(55, 159, 232);
            this.lblReg.Location = new System.Drawing.Point(262, 39);
            this.lblReg.Name = "lblReg";
            this.lblReg.Size = new System.Drawing.Size(101, 12);
            this.lblReg.TabIndex = 22;
            this.lblReg.TabStop = true;
            this.lblReg.Text = "免费注册Fenvar账户";
            this.lblReg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblReg_LinkClicked);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(209, 130);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(71, 31);
            this.button1.TabIndex = 20;
            this.button1.Text = "跳过登陆";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(85, 130);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(71, 31);
            this.btnLogin.TabIndex = 21;
            this.btnLogin.Text = "登  陆";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "密码:";
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Location = new System.Drawing.Point(29, 38);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(59, 12);
            this.lblname.TabIndex = 16;
            this.lblname.Text = "Fenvar账号:";
            // 
            // txtPwd
            // 
            this.txtPwd.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPwd.HotTrack = true;
            this.txtPwd.Location = new System.Drawing.Point(94, 78);
            this.txtPwd.moveColor = System.Drawing.Color.FromArgb(126, 186, 214);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(160, 21);
            this.txtPwd.TabIndex = 19;
            this.txtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // 
            // txtName
            // 
            this.txtName.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.HotTrack = true;
            this.txtName.Location = new System.Drawing.Point(94, 34);
            this.txtName.moveColor = System.Drawing.Color.FromArgb(126, 186, 214);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(160, 21);
            this.txtName.TabIndex = 18;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // firstSet
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(369, 162);
            this.Controls.Add(this.lblrecover);
            this.Controls.Add(this.lblReg);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblname);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(385, 200);
            this.MinimumSize = new System.Drawing.Size(385, 200);
            this.Name = "firstSet";
            this.Text = "初始化设置";
            this.Load += new System.EventHandler(this.firstSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.LinkLabel lblrecover;
        private System.Windows.Forms.LinkLabel lblReg;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnLogin;
        private LocalShopHelper.Tools.textbox txtPwd;
        private LocalShopHelper.Tools.textbox txtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblname;
    }
}
