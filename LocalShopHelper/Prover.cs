/*
 * Modal dialog that adds one supplier. It holds a company name, contact, phone, address and an
 * opening debt owed to that supplier. Confirming checks the name, fills a ClassProver and saves it
 * through add(). Only on success does it raise added and close; on failure the entries stay for
 * another try.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;

namespace LocalShopHelper
{
    public class Prover : Form
    {
        private IContainer components = null;
        private Button button3;
        private Label label15;
        private textbox txtPrMan;
        private textbox txtPrAdress;
        private Label label16;
        private textbox txtPrTel;
        private Label label17;
        private textbox txtPrName;
        private Label label18;
        private Label label1;
        private Button button1;
        private Label label2;
        /// <summary>
        /// The debt field starts at "0", so leaving it untouched saves a zero balance.
        /// </summary>
        private textbox textbox1;
        private ToolTip toolTip1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.button3 = new Button();
            this.label15 = new Label();
            this.txtPrMan = new textbox();
            this.txtPrAdress = new textbox();
            this.label16 = new Label();
            this.txtPrTel = new textbox();
            this.label17 = new Label();
            this.txtPrName = new textbox();
            this.label18 = new Label();
            this.label1 = new Label();
            this.button1 = new Button();
            this.label2 = new Label();
            this.textbox1 = new textbox();
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();
            this.button3.Location = new Point(88, 288);
            this.button3.Name = "button3";
            this.button3.Size = new Size(68, 25);
            this.button3.TabIndex = 5;
            this.button3.Text = "确认";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.label15.AutoSize = true;
            this.label15.Location = new Point(29, 116);
            this.label15.Name = "label15";
            this.label15.Size = new Size(53, 12);
            this.label15.TabIndex = 19;
            this.label15.Text = "联系人：";
            this.txtPrMan.BorderColor = Color.FromArgb(178, 178, 178);
            this.txtPrMan.BorderStyle = BorderStyle.FixedSingle;
            this.txtPrMan.HotTrack = true;
            this.txtPrMan.Location = new Point(88, 114);
            this.txtPrMan.moveColor = Color.FromArgb(126, 186, 214);
            this.txtPrMan.Name = "txtPrMan";
            this.txtPrMan.Size = new Size(214, 21);
            this.txtPrMan.TabIndex = 1;
            this.txtPrAdress.BorderColor = Color.FromArgb(178, 178, 178);
            this.txtPrAdress.BorderStyle = BorderStyle.FixedSingle;
            this.txtPrAdress.HotTrack = true;
            this.txtPrAdress.Location = new Point(88, 194);
            this.txtPrAdress.moveColor = Color.FromArgb(126, 186, 214);
            this.txtPrAdress.Name = "txtPrAdress";
            this.txtPrAdress.Size = new Size(214, 21);
            this.txtPrAdress.TabIndex = 3;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(41, 196);
            this.label16.Name = "label16";
            this.label16.Size = new Size(41, 12);
            this.label16.TabIndex = 15;
            this.label16.Text = "地址：";
            this.txtPrTel.BorderColor = Color.FromArgb(178, 178, 178);
            this.txtPrTel.BorderStyle = BorderStyle.FixedSingle;
            this.txtPrTel.HotTrack = true;
            this.txtPrTel.Location = new Point(88, 154);
            this.txtPrTel.moveColor = Color.FromArgb(126, 186, 214);
            this.txtPrTel.Name = "txtPrTel";
            this.txtPrTel.Size = new Size(214, 21);
            this.txtPrTel.TabIndex = 2;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(41, 156);
            this.label17.Name = "label17";
            this.label17.Size = new Size(41, 12);
            this.label17.TabIndex = 16;
            this.label17.Text = "电话：";
            this.txtPrName.BorderColor = Color.FromArgb(178, 178, 178);
            this.txtPrName.BorderStyle = BorderStyle.FixedSingle;
            this.txtPrName.HotTrack = true;
            this.txtPrName.Location = new Point(88, 74);
            this.txtPrName.moveColor = Color.FromArgb(126, 186, 214);
            this.txtPrName.Name = "txtPrName";
            this.txtPrName.Size = new Size(214, 21);
            this.txtPrName.TabIndex = 0;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(17, 76);
            this.label18.Name = "label18";
            this.label18.Size = new Size(65, 12);
            this.label18.TabIndex = 17;
            this.label18.Text = "公司名称：";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("黑体", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
            this.label1.Location = new Point(132, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(109, 20);
            this.label1.TabIndex = 20;
            this.label1.Text = "供应商添加";
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Location = new Point(234, 288);
            this.button1.Name = "button1";
            this.button1.Size = new Size(68, 25);
            this.button1.TabIndex = 21;
            this.button1.Text = "取消";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(41, 236);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "欠款：";
            this.textbox1.BorderColor = Color.FromArgb(178, 178, 178);
            this.textbox1.BorderStyle = BorderStyle.FixedSingle;
            this.textbox1.HotTrack = true;
            this.textbox1.Location = new Point(88, 234);
            this.textbox1.moveColor = Color.FromArgb(126, 186, 214);
            this.textbox1.Name = "textbox1";
            this.textbox1.Size = new Size(95, 21);
            this.textbox1.TabIndex = 4;
            this.textbox1.Text = "0";
            this.toolTip1.SetToolTip(this.textbox1, "这里输入我欠供应商的钱");
            this.AcceptButton = this.button3;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new Size(394, 340);
            this.Controls.Add(this.textbox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtPrMan);
            this.Controls.Add(this.txtPrAdress);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtPrTel);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtPrName);
            this.Controls.Add(this.label18);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof (Prover);
            this.ShowIcon = false;
            this.Text = "供应商添加";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Raised after add() succeeds and before Close, so handlers run while the dialog is still
        /// open.
        /// </summary>
        public event prvdelegate added;

        public Prover()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// An empty or unparsable amount gives 0, so the debt is saved as zero.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ClassProver classProver = new ClassProver();
            classProver._compeny = this.txtPrName.Text.Trim();
            // A blank company name keeps the dialog open and saves nothing.
            if (classProver._compeny == string.Empty)
            {
                Util.Question_msgbox("请输入供应商名称");
                this.txtPrName.Focus();
            }
            else
            {
                // Contact, phone and address may be blank; only the company name is required.
                classProver._man = this.txtPrMan.Text.Trim();
                classProver._tel = this.txtPrTel.Text.Trim();
                classProver.Adress = this.txtPrAdress.Text.Trim();
                // The debt is stored as an int in hundredths, rounded: 12.5 becomes 1250, and
                // 0.29 becomes 29.
                classProver.money = Util.anyToint100(this.textbox1.Text);
                // On failure the dialog stays open with every entry kept, so pressing confirm
                // again retries the same save.
                if (classProver.add())
                {
                    Util.Question_msgbox("添加成功。");
                    // This is raised without a null check, so a listener must be attached before
                    // the dialog is shown.
                    this.added();
                    this.Close();
                }
                else
                    Util.Error_msgbox("添加失败。");
            }
        }

        /// <summary>
        /// Saves nothing. Escape reaches this button too, because it is the form's CancelButton.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
