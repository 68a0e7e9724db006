/*
 * Edits one product record. The constructors build the input boxes, including one row per
 * user-defined column. setInformation copies a ProductInfo into the boxes, and the save button
 * validates the input, copies it back into cp and writes it. Prices are kept as integers in
 * hundredths and shown with two decimals. The isEdit flag decides whether saving updates the row
 * or inserts a new one; after an insert it switches to editing, so a second save updates the same
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LocalShopHelper.Config;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;

namespace LocalShopHelper
{
    /// <summary>
    /// 产品资料的添加与编辑
    /// </summary>
    public partial class productInformation : UserControl
    {
        /// <summary>
        /// 正在编辑的产品，保存后就是刚保存的内容
        /// </summary>
        public ProductInfo cp;
        /// <summary>
        /// 保存成功之后发生
        /// </summary>
        public event EventHandler saveClick;
        /// <summary>
        /// 添加新产品成功之后发生
        /// </summary>
        public event EventHandler AllAddOK;
        /// <summary>
        /// False until setInformation runs or a new product has been inserted; while false, saving
        /// inserts and the uniqueness checks compare against all products.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// 自定义列的输入框，键为列名
        /// </summary>
        Dictionary<string, TextBox> userBoxes = new Dictionary<string, TextBox>();

        /// <summary>
        /// 添加新产品
        /// </summary>
        public productInformation()
        {
            InitializeComponent();
            cp = new ProductInfo();
            comTicType.SelectedIndex = 0;
            // 没有看进货价权限的用户不显示进货价
            label9.Visible = txtInprice.Visible = ClassUser.LoginedUser.CanSeeInPrice;
            // Custom column rows are stacked 35 pixels apart from y = 20, to the right of the
            // fixed fields, so the third column's box sits at y = 90 and its label 4 pixels lower
            // to line up with the text.
            int y = 20;
            foreach (Colnm c in UserColnms.Colnms)
            {
                Label l = new Label();
                l.AutoSize = true;
                l.Location = new Point(500, y + 4);
                l.Text = c.DisplayName + "：";
                TextBox t = new textbox();
                t.Location = new Point(575, y);
                t.Size = new Size(140, 21);
                // Tab order continues after the fixed fields, numbered 20, 21, ... in column
                // order.
                t.TabIndex = 20 + userBoxes.Count;
                this.Controls.Add(l);
                this.Controls.Add(t);
                // Keyed by BaseName, the key used in ProductInfo.userColumns; two columns with the
                // same BaseName make Dictionary.Add throw.
                userBoxes.Add(c.BaseName, t);
                y += 35;
            }
            // The control is enlarged only when at least one custom column exists, to make room
            // for those rows.
            if (UserColnms.Colnms.Count > 0)
            {
                this.Size = new Size(745, 410);
            }
        }

        /// <summary>
        /// 编辑产品
        /// </summary>
        public productInformation(ProductInfo pf)
            : this()
        {
            setInformation(pf);
        }

        /// <summary>
        /// 把产品信息显示到输入框
        /// </summary>
        public void setInformation(ProductInfo pf)
        {
            cp = pf;
            isEdit = true;
            // txtName is set before txtPym because changing the name regenerates the pinyin box;
            // assigning txtPym afterwards restores the stored value.
            txtName.Text = pf.pru_name;
            txtPym.Text = pf.pru_pym;
            txtTxm.Text = pf.pru_txm;
            txtPin.Text = pf.pru_pin;
            txtDW.Text = pf.pru_DW;
            txtSize.Text = pf.pin_size;
            typeCom2.intType = pf.pru_type;
            // Stored prices are hundredths: a pru_saleprice of 1250 shows as 12.50.
            txtSaleprice.Text = (pf.pru_saleprice * 0.01).ToString("0.00");
            txtPFjia.Text = (pf.pru_PFjia * 0.01).ToString("0.00");
            txtInprice.Text = (pf.pru_inprice * 0.01).ToString("0.00");
            comTicType.SelectedIndex = pf.ticType;
            txtTicValue.Text = (pf.ticvalue * 0.01).ToString("0.00");
            chkNeedCode.Checked = pf.needcode;
            txtBz.Text = pf.pru_bz;
            foreach (KeyValuePair<string, TextBox> k in userBoxes)
            {
                // Columns the product has no value for are shown blank rather than keeping text
                // from an earlier product.
                k.Value.Text = pf.userColumns.ContainsKey(k.Key) ? pf.userColumns[k.Key] : "";
            }
        }

        /// <summary>
        /// 预先填入条码，用于扫到未登记条码时添加产品
        /// </summary>
        public string Txm
        {
            get { return txtTxm.Text; }
            set { txtTxm.Text = value; }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Rewrites txtPym from the trimmed name on every change, so a hand-edited value is
            // replaced whenever the name is edited.
            txtPym.Text = Util.GetPYString(txtName.Text.Trim());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            string txm = txtTxm.Text.Trim();
            string pin = txtPin.Text.Trim();
            // Captured before saving because a successful insert sets isEdit to true, and AllAddOK
            // must still know this save was an addition.
            bool adding = !isEdit;
            if (name.Length == 0)
            {
                Util.Error_msgbox("请输入产品名称！");
                txtName.Focus();
                return;
            }
            // 条码和编码不为空时必须唯一，编辑时不和自己比较
            if (txm.Length > 0 && !(isEdit ? cp.checkTXM(txm, cp.id) : cp.checkTXM(txm)))
            {
                // A false result from checkTXM marks the barcode as taken; focus returns to the
                // field so the user can correct it.
                Util.Error_msgbox("条码已存在！");
                txtTxm.Focus();
                return;
            }
            if (pin.Length > 0 && !(isEdit ? cp.checkPM(pin, cp.id) : cp.checkPM(pin)))
            {
                Util.Error_msgbox("产品编码已存在！");
                txtPin.Focus();
                return;
            }
            cp.pru_name = name;
            cp.pru_pym = txtPym.Text.Trim();
            cp.pru_txm = txm;
            cp.pru_pin = pin;
            cp.pru_DW = txtDW.Text.Trim();
            cp.pin_size = txtSize.Text.Trim();
            cp.pru_type = typeCom2.intType;
            // The price texts are turned back into the stored integer form by Util.anyToint100
            // before being written.
            cp.pru_saleprice = Util.anyToint100(txtSaleprice.Text);
            cp.pru_PFjia = Util.anyToint100(txtPFjia.Text);
            // When the purchase price is hidden for this user, cp.pru_inprice is left untouched,
            // so an edit keeps the existing value instead of taking the hidden box's text.
            if (txtInprice.Visible)
            {
                cp.pru_inprice = Util.anyToint100(txtInprice.Text);
            }
            cp.ticType = comTicType.SelectedIndex;
            cp.ticvalue = Util.anyToint100(txtTicValue.Text);
            cp.needcode = chkNeedCode.Checked;
            cp.pru_bz = txtBz.Text;
            foreach (KeyValuePair<string, TextBox> k in userBoxes)
            {
                // The indexer adds missing keys and overwrites existing ones, so every custom
                // column ends up in userColumns.
                cp.userColumns[k.Key] = k.Value.Text;
            }
            if (!adding)
            {
                if (!cp.update())
                {
                    Util.Error_msgbox("保存失败！");
                    return;
                }
            }
            else
            {
                // Creation time, status 1 and the entering user are set only on insert; edits
                // leave them as loaded.
                cp.add_time = DateTime.Now;
                cp.pru_statu = 1;
                cp.input_name = ClassUser.LoginedUser.uName;
                // A saveP result below 1 is treated as no row written.
                if (cp.saveP() < 1)
                {
                    Util.Error_msgbox("保存失败！");
                    return;
                }
                // SQLite's last_insert_rowid gives the id of the row just inserted on this
                // connection; cp.id must be set before the following update so it targets the new
                // row.
                cp.id = Convert.ToInt32(DBHelper.DBselect("select last_insert_rowid()").Rows[0][0]);
                // saveP不写自定义列和操作人，再用update写入
                cp.update();
                // From now on this control edits the new row, so saving again updates it instead
                // of inserting a duplicate.
                isEdit = true;
            }
            // saveClick fires after every successful save, AllAddOK only after an insert.
            if (saveClick != null)
            {
                saveClick(this, EventArgs.Empty);
            }
            if (adding && AllAddOK != null)
            {
                AllAddOK(this, EventArgs.Empty);
            }
            // When hosted in a dialog, OK is returned to the caller and the dialog closes; without
            // a host form only the events fire.
            Form f = this.FindForm();
            if (f != null)
            {
                f.DialogResult = DialogResult.OK;
                f.Close();
            }
        }
    }
}
