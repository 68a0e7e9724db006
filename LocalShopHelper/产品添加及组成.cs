/*
 * Lets the user edit one product and the list of products it is built from, loading that list from
 * the productpart table into a grid and writing it back on save. The ProductInfo constructor fills
 * the details tab, loads the existing components through addpart and subscribes to the details
 * control's save event. Components are added through a product picker opened from the grid's
 * context menu, which calls back into checkisinbill and ph_Check, and are removed through the same
 * menu. Nothing reaches the database until save, which rewrites all component rows and sets the
 * product's auto_cf flag.
 */
namespace LocalShopHelper
{
    using LocalShopHelper.Config;
    using LocalShopHelper.DBTools;
    using LocalShopHelper.Objects;
    using LocalShopHelper.Properties;
    using LocalShopHelper.Tools;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Edits a product's details on one tab and the products it is made of, with quantities, on the
    /// other.
    /// </summary>
    public class 产品添加及组成 : Form
    {
        /// <summary>
        /// The product whose components are being edited. Only addpart sets it, and only the
        /// ProductInfo constructor calls addpart, so ph_Check depends on that constructor having
        /// been used.
        /// </summary>
        private ProductInfo cp;
        private System.ComponentModel.IContainer components;
        private DataGridViewTextBoxColumn Pcount;
        private DataGridViewTextBoxColumn Pin;
        private DataGridViewTextBoxColumn pName;
        private DataGridViewTextBoxColumn Psize;
        private ContextMenuStrip contextMenuStrip1;
        private GridViewControl gridViewControl1;
        private LocalShopHelper.Tools.TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 添加子产品ToolStripMenuItem;
        public productInformation productInformation1;

        /// <summary>
        /// Builds the layout only: no product is loaded and no save handler is attached.
        /// </summary>
        public 产品添加及组成()
        {
            this.InitializeComponent();
        }

        public 产品添加及组成(ProductInfo pf)
        {
            // This control must exist before InitializeComponent runs, because that method places
            // it on the first tab page.
            this.productInformation1 = new productInformation(pf);
            this.InitializeComponent();
            base.BackColor = Color.WhiteSmoke;
            this.tabControl1.BackColor = Color.WhiteSmoke;
            base.ShowIcon = false;
            this.productInformation1.setInformation(pf);
            // Loading the components must come after InitializeComponent, since the rows go into
            // the grid that method creates.
            this.addpart(pf);
            this.productInformation1.saveClick += new EventHandler(this.productInformation1_saveClick);
        }

        private void addpart(ProductInfo pf)
        {
            this.cp = pf;
            // Each result row pairs a stored quantity with the full product record of the
            // component, joined on pro_zcid. UserColnms.AllBasename is spliced straight into the
            // select list after needcode, so when it is not empty its text must begin with a comma
            // for the SQL to stay valid.
            string cmdText = "SELECT  productpart.procount, product.ID, product.pru_name, product.pru_txm, product.pru_pin, product.pru_DW, product.pru_saleprice, ";
            cmdText = cmdText + "   product.pru_type, product.pru_bz, product.pru_statu, product.pru_PFjia, product.pru_inprice, product.pin_size, product.input_name, product.add_time, ";
            cmdText = ((cmdText + "  product.auto_cf, product.pru_pym, product.ticType, product.ticvalue,needcode" + UserColnms.AllBasename) + " FROM productpart LEFT OUTER JOIN") + "  product ON productpart.pro_zcid = product.ID where  productpart.productid=@pid";
            DataTable table = DBHelper.DBselect(cmdText, new object[] { pf.id });
            if (table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    ProductInfo info = new ProductInfo(row);
                    ProRow proRow = new ProRow(info);
                    // procount is stored in hundredths of a unit and read back scaled by 0.01, so
                    // a stored 150 shows as 1.5.
                    proRow.count.Value = Convert.ToInt32(row["procount"]) * 0.01;
                    this.gridViewControl1.Rows.Add(proRow);
                }
            }
        }

        /// <summary>
        /// The product picker calls this to learn which products are already components, matching
        /// by id only.
        /// </summary>
        public bool checkisinbill(ProductInfo pf)
        {
            // Every grid row must be a ProRow, because the foreach casts each row to that type.
            foreach (ProRow row in this.gridViewControl1.Rows)
            {
                if (row.ThisInfo.id == pf.id)
                {
                    return true;
                }
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and it owns the context menu created
            // with it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs, the four-column grid in which only the quantity column is editable,
        /// and the context menu that adds and removes components, then attaches that menu to the
        /// grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(产品添加及组成));
            this.tabControl1 = new LocalShopHelper.Tools.TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.gridViewControl1 = new GridViewControl();
            this.pName = new DataGridViewTextBoxColumn();
            this.Pin = new DataGridViewTextBoxColumn();
            this.Psize = new DataGridViewTextBoxColumn();
            this.Pcount = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.添加子产品ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gridViewControl1.BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.tabControl1.ArrowColor = Color.FromArgb(0, 0x4f, 0x7d);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.ItemSize = new Size(0x48, 0x1f);
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(0x1f1, 0x19a);
            this.tabControl1.TabIndex = 0;
            this.tabPage1.Controls.Add(this.productInformation1);
            this.tabPage1.Location = new Point(4, 0x23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(0x1e9, 0x173);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "产品信息";
            this.tabPage2.Controls.Add(this.gridViewControl1);
            this.tabPage2.Location = new Point(4, 0x23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(0x1e9, 0x173);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "产品组成";
            this.gridViewControl1.AllowUserToResizeRows = false;
            this.gridViewControl1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridViewControl1.Columns.AddRange(new DataGridViewColumn[] { this.pName, this.Pin, this.Psize, this.Pcount });
            this.gridViewControl1.Dock = DockStyle.Fill;
            this.gridViewControl1.Location = new Point(3, 3);
            this.gridViewControl1.Name = "gridViewControl1";
            this.gridViewControl1.numvisible = true;
            this.gridViewControl1.RowTemplate.Height = 30;
            this.gridViewControl1.Size = new Size(0x1e3, 0x16d);
            this.gridViewControl1.TabIndex = 0;
            this.pName.HeaderText = "产品名";
            this.pName.ReadOnly = true;
            this.pName.Name = "pName";
            this.Pin.HeaderText = "产品编码";
            this.Pin.ReadOnly = true;
            this.Pin.Name = "Pin";
            this.Psize.HeaderText = "规格";
            this.Psize.ReadOnly = true;
            this.Psize.Name = "Psize";
            this.Pcount.HeaderText = "数量";
            this.Pcount.Name = "Pcount";
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.添加子产品ToolStripMenuItem, this.删除ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(0x83, 0x30);
            this.添加子产品ToolStripMenuItem.Image = Resources.bindingNavigatorAddNewItem_Image;
            this.添加子产品ToolStripMenuItem.Name = "添加子产品ToolStripMenuItem";
            this.添加子产品ToolStripMenuItem.Size = new Size(130, 0x16);
            this.添加子产品ToolStripMenuItem.Text = "添加子产品";
            this.添加子产品ToolStripMenuItem.Click += new EventHandler(this.toolStripButton1_Click);
            this.删除ToolStripMenuItem.Image = Resources.bindingNavigatorDeleteItem_Image;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(130, 0x16);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.toolStripButton2_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(560, 390);
            base.Controls.Add(this.tabControl1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "产品添加及组成";
            this.Text = "产品添加及组成";
            this.gridViewControl1.ContextMenuStrip = this.contextMenuStrip1;
            base.Load += new EventHandler(this.产品添加及组成_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.gridViewControl1.EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void 产品添加及组成_Load(object sender, EventArgs e)
        {
            // Extra user columns widen the window by half, so a width of 600 becomes 900.
            if (UserColnms.Colnms.Count > 0)
            {
                base.Width = (int) (base.Width * 1.5);
            }
        }

        /// <summary>
        /// The picker calls this with a product and its new check state: true adds a row and false
        /// removes one.
        /// </summary>
        private void ph_Check(ProductInfo Pf, bool v)
        {
            // A product can never be added to or removed from its own component list.
            if (Pf.id != this.cp.id)
            {
                if (v)
                {
                    // Products that need hardware codes are refused as components with a message,
                    // and no row is added.
                    if (Pf.needcode)
                    {
                        Util.Question_msgbox("要求管理硬件码的产品不允许添加为其它产品的组成！");
                    }
                    else
                    {
                        this.gridViewControl1.Rows.Add(new ProRow(Pf));
                    }
                }
                else
                {
                    // Unchecking in the picker removes the grid row with that product id.
                    foreach (ProRow row in this.gridViewControl1.Rows)
                    {
                        if (row.ThisInfo.id == Pf.id)
                        {
                            // Breaking right after RemoveAt is required, because enumerating a
                            // collection that has just changed would throw. It also means only the
                            // first matching row is removed.
                            this.gridViewControl1.Rows.RemoveAt(row.Index);
                            break;
                        }
                    }
                }
            }
        }

        private void productInformation1_saveClick(object sender, EventArgs e)
        {
            // Both locals are reused for each grid row in the insert loop below.
            int productid = 0;
            double procount = 0.0;
            // Every stored component row for this product is deleted before the grid is written
            // back, so saving replaces the whole list rather than merging with it.
            DataTable table = DBHelper.DBselect("select * from productpart where productid = @fatherid", new object[] { this.productInformation1.cp.id });
            if (table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    DBHelper.ExecuteNonQuery("delete from productpart where productid = @pid", new object[] { Convert.ToInt32(row["productid"]) });
                }
            }
            // auto_cf becomes 1 when at least one component is saved and 0 when the grid is empty,
            // so clearing all rows also turns off auto-splitting.
            if (this.gridViewControl1.Rows.Count > 0)
            {
                foreach (ProRow proRow in this.gridViewControl1.Rows)
                {
                    productid = proRow.ThisInfo.id;
                    // addpart multiplies the stored value by 0.01 when it loads, so whatever
                    // IntCount returns here is what the next load divides by 100.
                    procount = proRow.IntCount;
                    // The parent id is read from productInformation1 rather than from the cp
                    // field, and one productpart row is inserted for each grid row.
                    DBHelper.ExecuteNonQuery("insert into productpart(productid,pro_zcid,procount) values(@fatherid,@sonid,@pcount)", new object[] { this.productInformation1.cp.id, productid, procount });
                }
                this.productInformation1.cp.auto_cf = 1;
                this.productInformation1.cp.update();
            }
            else
            {
                this.productInformation1.cp.auto_cf = 0;
                this.productInformation1.cp.update();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The picker is hosted in a plain Form built here, sized 920 by 500 and borrowing this
            // window's icon.
            Form form = new Form {
                Icon = this.FindForm().Icon,
                Text = "产品选择",
                Size = new Size(920, 500)
            };
            // The picker reports each check or uncheck through ph_Check, so the grid changes while
            // the dialog is still open.
            productHome home = new productHome(new CheckID(this.checkisinbill)) {
                IsOnlyHave = false
            };
            home.Check += new SetCheck(this.ph_Check);
            home.Dock = DockStyle.Fill;
            form.Controls.Add(home);
            // ShowDialog blocks until the picker closes. A form shown this way is not disposed
            // when it closes, which is why Dispose is called explicitly.
            form.ShowDialog();
            form.Dispose();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when there is no current cell, as in an empty grid, and then the
            // menu does nothing. Removing a row only changes the grid until the next save.
            if (this.gridViewControl1.CurrentRow != null)
            {
                this.gridViewControl1.Rows.Remove(this.gridViewControl1.CurrentRow);
            }
        }
    }
}
