/*
 * Hosts the warehouse pages as tabs and creates each page's editor only when its tab is first
 * opened. The tab set is built once from a database query and the logged-in user. After that, each
 * tab change re-dispatches on the selected page's title. Opening the transfer, correction or split
 * page also reports the matching bill type to the main form, so the form and this control share
 * that selection.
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
    public class ProFrm : LocalShopHelper.Tools.TabControl
    {
        private IContainer components = null;
        private TabPage tabPage1;
        /// <summary>
        /// Public so other code can reach the warehouse view; it is the only page whose content
        /// exists from construction, and it is refreshed through F whenever tab 0 is selected.
        /// </summary>
        public productHome productHome1;
        /// <summary>
        /// Stays null until the transfer tab is first selected, and for ever if that tab was never
        /// added.
        /// </summary>
        public GoodsInandReback goodsInandReback1;
        /// <summary>
        /// Stays null until the correction tab is first selected; non-boss logins never get that
        /// tab, so it stays null for them.
        /// </summary>
        public GoodsInandReback goodsInandReback2;
        private 拆件单 拆件单1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage6;
        private TabPage tabPage7;
        /// <summary>
        /// Created on the first visit to the hardware-code tab, which every login gets.
        /// </summary>
        private HeadDrives headDrives1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab set is fixed once, when the control is built. The transfer tab appears only with
        /// more than one warehouse of status 1. The correction and split tabs appear only for a
        /// boss login.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPage1 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.tabPage6 = new TabPage();
            this.tabPage7 = new TabPage();
            this.productHome1 = new productHome();
            this.productHome1.IsOnlyHave = false;
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            this.tabPage1.Controls.Add(this.productHome1);
            this.tabPage1.Location = new Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(192, 62);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "仓库管理";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage3.Location = new Point(4, 34);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(192, 62);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "仓库调货单";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage4.Location = new Point(4, 34);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(192, 62);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "库存校准";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage6.Location = new Point(4, 34);
            this.tabPage6.Name = "tabPage5";
            this.tabPage6.Size = new Size(192, 62);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "产品拆分";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "硬件码";
            this.tabPage7.UseVisualStyleBackColor = true;
            this.productHome1.Dock = DockStyle.Fill;
            this.productHome1.Location = new Point(3, 3);
            this.productHome1.Name = "productHome1";
            this.productHome1.Size = new Size(186, 56);
            this.productHome1.TabIndex = 0;
            this.Controls.Add(this.tabPage1);
            this.Controls.Add(this.tabPage7);
            if (DBHelper.DBselect("select id from Changku where status=1").Rows.Count > 1)
                this.Controls.Add(this.tabPage3);
            if (ClassUser.LoginedUser.IsBoss)
                this.Controls.Add(this.tabPage4);
            if (ClassUser.LoginedUser.IsBoss)
                this.Controls.Add(this.tabPage6);
            this.ItemSize = new Size(90, 30);
            this.Name = "tabControl1";
            this.SelectedIndex = 0;
            this.BackColor = Color.WhiteSmoke;
            this.tabPage1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Construction runs a database query and reads ClassUser.LoginedUser, so the connection
        /// and the login must both be ready before this control is created.
        /// </summary>
        public ProFrm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Registering with the container makes it dispose this control along with the other
        /// components.
        /// </summary>
        public ProFrm(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Index 0 is always the warehouse tab because it is added first. It is refreshed on
            // every return to it.
            if (this.SelectedIndex == 0)
                this.productHome1.F();
            // This matches on the tab title because the optional tabs shift the indices, so titles
            // must equal these case strings.
            switch (this.TabPages[this.SelectedIndex].Text)
            {
                case "仓库调货单":
                    // Each page's editor is built on the first visit and reused afterwards.
                    if (this.goodsInandReback1 == null)
                    {
                        this.goodsInandReback1 = new GoodsInandReback();
                        this.goodsInandReback1.Dock = DockStyle.Fill;
                        this.goodsInandReback1.Location = new Point(0, 0);
                        this.goodsInandReback1.Name = "goodsInandReback1";
                        this.goodsInandReback1.Size = new Size(192, 62);
                        this.goodsInandReback1.TabIndex = 0;
                        this.goodsInandReback1.ThisBillType = BillType.Jump;
                        this.tabPage3.Controls.Add(this.goodsInandReback1);
                    }
                    // The main form is told the active bill type on every visit, not only on
                    // creation.
                    Program.MainFrm.BillTypeSelectIndex = BillType.Jump;
                    break;
                case "库存校准":
                    if (this.goodsInandReback2 == null)
                    {
                        this.goodsInandReback2 = new GoodsInandReback();
                        this.goodsInandReback2.Dock = DockStyle.Fill;
                        this.goodsInandReback2.Location = new Point(0, 0);
                        this.goodsInandReback2.Name = "goodsInandReback2";
                        this.goodsInandReback2.Size = new Size(192, 62);
                        this.goodsInandReback2.TabIndex = 0;
                        this.goodsInandReback2.ThisBillType = BillType.Tune;
                        this.tabPage4.Controls.Add(this.goodsInandReback2);
                    }
                    Program.MainFrm.BillTypeSelectIndex = BillType.Tune;
                    break;
                // This page sets no bill type, so the main form keeps whichever type the last bill
                // page set.
                case "硬件码":
                    if (this.headDrives1 == null)
                    {
                        this.headDrives1 = new HeadDrives();
                        this.headDrives1.Dock = DockStyle.Fill;
                        this.tabPage7.Controls.Add(this.headDrives1);
                    }
                    break;
                case "产品拆分":
                    if (this.拆件单1 == null)
                    {
                        this.拆件单1 = new 拆件单();
                        this.拆件单1.Dock = DockStyle.Fill;
                        this.拆件单1.Location = new Point(0, 0);
                        this.拆件单1.Name = "goodsInandReback2";
                        this.拆件单1.Size = new Size(192, 62);
                        this.拆件单1.TabIndex = 0;
                        this.tabPage6.Controls.Add(this.拆件单1);
                    }
                    // The split page reports BillType.backout even though its editor is a 拆件单, not
                    // a GoodsInandReback.
                    Program.MainFrm.BillTypeSelectIndex = BillType.backout;
                    break;
            }
        }

        /// <summary>
        /// Index 1 is always the hardware-code tab, because it is added second and the optional
        /// tabs come after it. Setting the index raises OnSelectedIndexChanged, which builds
        /// HeadDrives on the first call.
        /// </summary>
        private void toolPages1_AddNewItem_Click(object sender, EventArgs e)
        {
            this.SelectedIndex = 1;
        }
    }
}
