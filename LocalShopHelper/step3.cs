/*
 * Shows and edits the shop's profile. On Load, the control centers its title and fills the name,
 * phone, QQ, range, sale-type radios and address from the first row of shopinformation. setshop
 * checks the name, turns the checked radio into a sale-type number and updates the row whose ID is
 * 1. Pressing Enter in any of the four text boxes calls setshop and ignores its result, so only
 * outside callers can act on the returned bool.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;

namespace LocalShopHelper
{
    public class step3 : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private ComboBox cmbFanWei;
        private textbox txtQQ;
        private Label label4;
        private textbox txtTelphone;
        private Label label3;
        private Label label6;
        private Label label5;
        private textbox txtAddress;
        private Label label2;
        private textbox txtShopname;
        private Label label1;
        private Label label7;

        public step3()
        {
            InitializeComponent();
        }

        private void step3_Load(object sender, EventArgs e)
        {
            //主标签居中
            int x = (this.Width - label7.Width) / 2;
            int y = 23;
            label7.Location = new Point(x, y);

            //载入信息
            DataTable dt = DBHelper.DBselect(@"select * from shopinformation");
            txtShopname.Text = dt.Rows[0]["shopname"].ToString().Trim();
            txtTelphone.Text = dt.Rows[0]["telphone"].ToString().Trim();
            txtQQ.Text = dt.Rows[0]["QQ"].ToString();
            cmbFanWei.Text = dt.Rows[0]["salefanwei"].ToString().Trim();
            int type = int.Parse(dt.Rows[0]["saletype"].ToString());
            switch (type)
            {
                case 1:
                    radioButton1.Checked = true;
                    break;
                case 2:
                    radioButton2.Checked = true;
                    break;
                case 3:
                    radioButton3.Checked = true;
                    break;
                // Any saletype outside 1 to 3 shows as the third option, which is also the
                // designer's default choice.
                default:
                    radioButton3.Checked = true;
                    break;
            }
            txtAddress.Text = dt.Rows[0]["address"].ToString().Trim();
        }

        /// <summary>
        /// Returns false after a message when the name is blank or the update changes no rows, e.g.
        /// when no row has ID 1; otherwise returns true. Telephone, QQ, range and address may be
        /// empty.
        /// </summary>
        public bool setshop()
        {
            if (txtShopname.Text.Trim().Length == 0)
            {
                MessageBox.Show("店铺名称不能为空!");
                txtShopname.Focus();
                return false;
            }

            // Radios in one container exclude each other, so at most one branch below sets the
            // value; 0 is kept only if none is checked.
            int bhsalestype = 0;
            if (radioButton1.Checked)
            {
                bhsalestype = 1;
            }
            if (radioButton2.Checked)
            {
                bhsalestype = 2;
            }
            if (radioButton3.Checked)
            {
                bhsalestype =3;
            }

            string command = @"update [shopinformation] 
                             set [shopname] = @sname,[telphone] = @phone,[QQ] = @qq,[salefanwei] = @fanwei,[saletype] = @stype,[address]=@address
                             where [ID] = 1";


            // Trimmed values are passed in the same order as the placeholders appear in the
            // statement above.
            if (DBHelper.ExecuteNonQuery(command,
               txtShopname.Text.Trim(),
               txtTelphone.Text.Trim(),
               txtQQ.Text.Trim(),
               cmbFanWei.Text.Trim(),
               bhsalestype,
               txtAddress.Text.Trim()
               ) > 0)
                return true;
            else
            {
                MessageBox.Show("保存失败");
                return false;
            }
        }

        /// <summary>
        /// Enter here saves at once, showing any empty-name or save-failure message.
        /// </summary>
        private void txtShopname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                setshop();
            }
        }

        private void txtQQ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                setshop();
            }
        }

        private void txtTelphone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                setshop();
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                setshop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. radioButton3 starts checked, and the range list is drop-down only, so
        /// the user picks from its fixed items.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.cmbFanWei = new ComboBox();
            this.txtQQ = new textbox();
            this.label4 = new Label();
            this.txtTelphone = new textbox();
            this.label3 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.txtAddress = new textbox();
            this.label2 = new Label();
            this.txtShopname = new textbox();
            this.label1 = new Label();
            this.label7 = new Label();
            this.SuspendLayout();
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new Point(270, 223);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(71, 16);
            this.radioButton3.TabIndex = 19;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "批发零售";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(188, 223);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(47, 16);
            this.radioButton2.TabIndex = 17;
            this.radioButton2.Text = "批发";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new Point(110, 223);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(47, 16);
            this.radioButton1.TabIndex = 15;
            this.radioButton1.Text = "零售";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // cmbFanWei
            // 
            this.cmbFanWei.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFanWei.FormattingEnabled = true;
            this.cmbFanWei.Items.AddRange(new object[] {
            "百货日杂",
            "家居床品",
            "服装鞋帽",
            "文体办公",
            "电脑电器",
            "工业原料",
            "医疗器械",
            "母婴用品",
            "金银珠宝",
            "电子设备",
            "包装材料",
            "家居装饰",
            "古玩字画"});
            this.cmbFanWei.Location = new Point(103, 176);
            this.cmbFanWei.Name = "cmbFanWei";
            this.cmbFanWei.Size = new Size(196, 20);
            this.cmbFanWei.TabIndex = 14;
            // 
            // txtQQ
            // 
            this.txtQQ.BorderColor = Color.FromArgb(178, 178, 178);
            this.txtQQ.BorderStyle = BorderStyle.FixedSingle;
            this.txtQQ.HotTrack = true;
            this.txtQQ.Location = new Point(103, 102);
            this.txtQQ.moveColor = Color.FromArgb(126, 186, 214);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new Size(192, 21);
            this.txtQQ.TabIndex = 13;
            this.txtQQ.KeyDown += new KeyEventHandler(this.txtQQ_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(31, 106);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "业务ＱＱ：";
            // 
            // txtTelphone
            // 
            this.txtTelphone.BorderColor = Color.FromArgb(178, 178, 178);
            this.txtTelphone.BorderStyle = BorderStyle.FixedSingle;
            this.txtTelphone.HotTrack = true;
            this.txtTelphone.Location = new Point(103, 139);
            this.txtTelphone.moveColor = Color.FromArgb(126, 186, 214);
            this.txtTelphone.Name = "txtTelphone";
            this.txtTelphone.Size = new Size(192, 21);
            this.txtTelphone.TabIndex = 12;
            this.txtTelphone.KeyDown += new KeyEventHandler(this.txtTelphone_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(31, 145);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "联系电话：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(31, 223);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 12);
            this.label6.TabIndex = 18;
            this.label6.Text = "经营范围：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(31, 184);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "经营范围：";
            // 
            // txtAddress
            // 
            this.txtAddress.BorderColor = Color.FromArgb(178, 178, 178);
            this.txtAddress.BorderStyle = BorderStyle.FixedSingle;
            this.txtAddress.HotTrack = true;
            this.txtAddress.Location = new Point(103, 254);
            this.txtAddress.moveColor = Color.FromArgb(126, 186, 214);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(319, 21);
            this.txtAddress.TabIndex = 21;
            this.txtAddress.KeyDown += new KeyEventHandler(this.txtAddress_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(31, 262);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "商店地址：";
            // 
            // txtShopname
            // 
            this.txtShopname.BorderColor = Color.FromArgb(178, 178, 178);
            this.txtShopname.BorderStyle = BorderStyle.FixedSingle;
            this.txtShopname.HotTrack = true;
            this.txtShopname.Location = new Point(103, 65);
            this.txtShopname.moveColor = Color.FromArgb(126, 186, 214);
            this.txtShopname.Name = "txtShopname";
            this.txtShopname.Size = new Size(192, 21);
            this.txtShopname.TabIndex = 11;
            this.txtShopname.KeyDown += new KeyEventHandler(this.txtShopname_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(31, 67);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "店铺名称：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("宋体", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new Point(274, 23);
            this.label7.Name = "label7";
            this.label7.Size = new Size(89, 19);
            this.label7.TabIndex = 27;
            this.label7.Text = "店铺信息";
            // 
            // step3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.cmbFanWei);
            this.Controls.Add(this.txtQQ);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTelphone);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtShopname);
            this.Controls.Add(this.label1);
            this.Name = "step3";
            this.Size = new Size(654, 461);
            this.Load += new EventHandler(this.step3_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
