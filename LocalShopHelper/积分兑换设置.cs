/*
 * A Windows Forms dialog for managing point-exchange schemes stored in the jfchange table.
 * loadJFchange fills listBox1 from the database on Load, after a save, after a delete and when the
 * add window raises padd. Selecting an item sets the shared field cj and copies its values into
 * the controls in groupBox1. button5 validates the controls, writes them back into cj and saves
 * it, and button3 deletes cj. Neither button has a scheme to act on until a selection has set cj.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;

namespace LocalShopHelper
{
    /// <summary>
    /// Lists the jfchange schemes. Selecting one opens it for editing in groupBox1.
    /// </summary>
    public class 积分兑换设置 : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ListBox listBox1;
        private Button button1;
        private Button button3;
        private GroupBox groupBox1;
        private textbox txtMinus;
        private Label label2;
        private textbox txtMoney;
        private Button button5;
        private Label label3;
        /// <summary>
        /// Maps to cj.enable: checked saves 1 and unchecked saves 0.
        /// </summary>
        private CheckBox ckbstaus;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private textbox txtName;
        private Label label4;

        public 积分兑换设置()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Deduct-only schemes carry no cash amount, so the amount field is hidden while
        /// radioButton2 is checked.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio buttons share one group, so this handler runs when radioButton2
            // becomes checked and again when it loses its check to radioButton1.
            if (radioButton2.Checked == true)
            {
                label3.Visible = false;
                txtMoney.Visible = false;

            }
            else
            {
                label3.Visible = true;
                txtMoney.Visible = true;

            }
        }
        /// <summary>
        /// Set only when the list selection changes, to a copy read from the database, so edits that
        /// are not saved never reach the list. Both the save button and the delete button act on it.
        /// </summary>
        Objects.classJFchange cj;
        /// <summary>
        /// groupBox1 starts hidden and is shown only after a selection sets cj, so this button can
        /// only be clicked once cj exists.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // The length check is on the untrimmed text, so spaces count toward the 1–20 limit.
            if (txtName.Text.Length > 20 || txtName.Text.Length < 1)
            {
               
                Util.Question_msgbox("请输入一个正确的方案名。长度1 - 20个字符。");
                return;
            }
            else
            {
                // Fields are written to cj as each check passes. A later early return leaves
                // earlier fields changed in cj but unsaved; the listed scheme keeps its saved values.
                cj.name = txtName.Text;
            }

            //扣除积分
            if (txtMinus.Text.Length < 1)
            {
                Util.Error_msgbox("没有输入扣除多少积分。");
                txtMinus.Focus();
                return;
            }
            else if (!int.TryParse(txtMinus.Text, out cj.wiste))
            {
                // Pasted non-digits or a number beyond the Int32 range.
                Util.Error_msgbox("扣除积分不正确。");
                // When the parse fails, TryParse has already set cj.wiste to 0, but cj is not
                // saved on this path.
                txtMinus.Focus();
                return;
            }

            //兑换金额
            int money = 0;
            // An empty amount is rejected only when points are converted to balance. In
            // deduct-only mode the hidden box is ignored.
            if (radioButton1.Checked == true)
            {
                if (txtMoney.Text.Length < 1)
                {
                    Util.Error_msgbox("没有输入兑换金额。");
                    txtMoney.Focus();
                    return;
                }

            }
          
            // type 0 converts points to balance. type 1 only deducts points.
            int tp = 0;
            if (radioButton2.Checked == true)
            {
                tp = 1;
            }
            cj.type = tp;

            // The checkbox state becomes cj.enable as 1 or 0, which matches what the selection
            // handler reads back.
            int sn = 0;
            if (ckbstaus.Checked == true)
            {
                sn = 1;
            }
            cj.enable = sn;

            //兑换
            if (radioButton1.Checked == true)
            {
                // For example, "12" sets money to 12, while a value beyond the Int32 range fails
                // to parse and stops the save.
                if(txtMoney.Text.Length > 0 && !int.TryParse(txtMoney.Text, out money))
                {
                    Util.Error_msgbox("兑换金额不正确。");
                    txtMoney.Focus();
                    return;
                }
                
            }
            
            // Deduct-only schemes are always saved with cash 0.
            cj.cash = money;


            // The save runs only after every check has passed. On failure the list is left as it
            // was.
            if (cj.upjfchange() == true)
            {
                Util.Question_msgbox("修改成功。");
                // The list is rebuilt from the database, so a new name shows only after a
                // successful save.
                loadJFchange();
            }
            else
            {
                Util.Error_msgbox("修改失败。");
            }
        }

        /// <summary>
        /// Each row becomes a classJFchange object, and the ListBox shows each object by its string
        /// form.
        /// </summary>
        private void loadJFchange()
        {
            // The list is cleared first so that a reload does not duplicate entries.
            listBox1.Items.Clear(); DataTable dt = DBHelper.DBselect(@"select * from jfchange");
            // An empty table leaves the list cleared and shows no message.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    Objects.classJFchange cj2 = new Objects.classJFchange(row);
                    listBox1.Items.Add(cj2);
                }
            }
        }

        private void txtMinus_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both numeric boxes share this one key filter.
            Util.TOBJnoDOt(e);
        }

        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.TOBJnoDOt(e);
        }

        private void 积分兑换设置_Load(object sender, EventArgs e)
        {
            loadJFchange();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // With no selection nothing happens. button3 is also disabled in that state.
            if (listBox1.SelectedItem != null)
            {
                if (Util.YesNo_msgbox("你确认要删除吗？") == true)
                {
                    // The delete acts on cj, the scheme from the last selection change.
                    cj.deleteJfchange();
                    loadJFchange();
                }

            }
        }

        private void listBox1_Click(object sender, EventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The add window is modeless. Its padd event reloads this list after a scheme is
            // added.
            jdChangeAdd jdadd = new jdChangeAdd();
            // Each click opens a new window with its own subscription, so several add windows can
            // be open at once.
            jdadd.padd += new jfdh(jffr_padd);
            jdadd.Show();
        }

        private void jffr_padd()
        {
            loadJFchange();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                button3.Enabled = true;
                groupBox1.Visible = true;
                cj = new Objects.classJFchange(((Objects.classJFchange)listBox1.SelectedItem).id);

                // type 0 checks radioButton1 and fills the amount box. Any other value is shown as
                // deduct-only.
                if(cj.type == 0)
                {
                    // For type 1 the amount box keeps its previous text, but it is hidden by
                    // radioButton2_CheckedChanged.
                    radioButton1.Checked = true;
                    txtMoney.Text = cj.cash.ToString();

                }
                else
                {
                    radioButton2.Checked = true;
                }


                txtName.Text = cj.name;
                txtMinus.Text = cj.wiste.ToString();

                if (cj.enable == 1)
                {
                    ckbstaus.Checked = true;
                }
                else
                {
                    ckbstaus.Checked = false;
                }
                // The confirm button's caption switches to the edit label once a scheme is loaded.
                button5.Text = "修改";
            }
            else
            {
                // With no selection, the editor is hidden and delete is disabled.
                groupBox1.Visible = false;
                button3.Enabled = false;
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
        /// The start state hides groupBox1, disables button3 and checks radioButton1 and ckbstaus.
        /// Of the two radio buttons, only radioButton2 has a CheckedChanged handler wired.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(积分兑换设置));
            this.label1 = new Label();
            this.listBox1 = new ListBox();
            this.button1 = new Button();
            this.button3 = new Button();
            this.groupBox1 = new GroupBox();
            this.ckbstaus = new CheckBox();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.txtMoney = new textbox();
            this.txtName = new textbox();
            this.txtMinus = new textbox();
            this.button5 = new Button();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(24, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "兑换标准：";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new Point(24, 38);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(177, 340);
            this.listBox1.TabIndex = 1;
            this.listBox1.Click += new EventHandler(this.listBox1_Click);
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new Point(224, 63);
            this.button1.Name = "button1";
            this.button1.Size = new Size(59, 36);
            this.button1.TabIndex = 2;
            this.button1.Text = "添加";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new Point(224, 143);
            this.button3.Name = "button3";
            this.button3.Size = new Size(59, 36);
            this.button3.TabIndex = 3;
            this.button3.Text = "删除";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbstaus);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.txtMoney);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.txtMinus);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(304, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(230, 340);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // ckbstaus
            // 
            this.ckbstaus.AutoSize = true;
            this.ckbstaus.Checked = true;
            this.ckbstaus.CheckState = CheckState.Checked;
            this.ckbstaus.Location = new Point(33, 233);
            this.ckbstaus.Name = "ckbstaus";
            this.ckbstaus.Size = new Size(48, 16);
            this.ckbstaus.TabIndex = 10;
            this.ckbstaus.Text = "启用";
            this.ckbstaus.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(125, 32);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(71, 16);
            this.radioButton2.TabIndex = 6;
            this.radioButton2.Text = "扣除积分";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(22, 32);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(71, 16);
            this.radioButton1.TabIndex = 5;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "换成余额";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // txtMoney
            // 
            this.txtMoney.BorderColor = Color.FromArgb(178, 178, 178);
            this.txtMoney.BorderStyle = BorderStyle.FixedSingle;
            this.txtMoney.HotTrack = true;
            this.txtMoney.Location = new Point(87, 178);
            this.txtMoney.moveColor = Color.FromArgb(126, 186, 214);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new Size(122, 21);
            this.txtMoney.TabIndex = 9;
            this.txtMoney.KeyPress += new KeyPressEventHandler(this.txtMoney_KeyPress);
            // 
            // txtName
            // 
            this.txtName.BorderColor = Color.FromArgb(178, 178, 178);
            this.txtName.BorderStyle = BorderStyle.FixedSingle;
            this.txtName.HotTrack = true;
            this.txtName.Location = new Point(87, 82);
            this.txtName.moveColor = Color.FromArgb(126, 186, 214);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(122, 21);
            this.txtName.TabIndex = 7;
            // 
            // txtMinus
            // 
            this.txtMinus.BorderColor = Color.FromArgb(178, 178, 178);
            this.txtMinus.BorderStyle = BorderStyle.FixedSingle;
            this.txtMinus.HotTrack = true;
            this.txtMinus.Location = new Point(87, 128);
            this.txtMinus.moveColor = Color.FromArgb(126, 186, 214);
            this.txtMinus.Name = "txtMinus";
            this.txtMinus.Size = new Size(122, 21);
            this.txtMinus.TabIndex = 8;
            this.txtMinus.KeyPress += new KeyPressEventHandler(this.txtMinus_KeyPress);
            // 
            // button5
            // 
            this.button5.Location = new Point(137, 281);
            this.button5.Name = "button5";
            this.button5.Size = new Size(59, 31);
            this.button5.TabIndex = 11;
            this.button5.Text = "确定";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 86);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "方案名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(16, 182);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "兑换金额：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(16, 132);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "扣除积分：";
            // 
            // 积分兑换设置
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(565, 423);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "积分兑换设置";
            this.Text = "积分兑换设置";
            this.Load += new EventHandler(this.积分兑换设置_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
