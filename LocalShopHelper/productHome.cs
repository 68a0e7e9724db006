/*
 * Lists active products with their stock summed over the selected warehouses, filtered by the
 * category tree, the search box and the hide-no-stock checkbox, one page at a time through
 * toolPages1. Nearly every path (loading, tree selection, search, paging, saving a product) ends
 * in prosearch, which rebuilds the grid columns, builds the SQL, fetches a single page and adds a
 * ProductRow for each record. The constructor that takes a CheckID puts the control in picking
 * mode: each row's check cell is seeded by that delegate, and toggles are forwarded through the
 * Check event. Permission flags on ClassUser.LoginedUser hide or dispose the boss-only and
 * purchase-price controls, while the category menu edits P_types directly and then reloads the
 * tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using LocalShopHelper.Tools;
using LocalShopHelper.Config;
using LocalShopHelper.Reports;
using LocalShopHelper.Objects;
using LocalShopHelper.DBTools;


namespace LocalShopHelper
{
    public partial class productHome : UserControl
    {
        /// <summary>
        /// Rows fetched per page; it stays 50 until the grid's first Resize recomputes it from the
        /// grid height.
        /// </summary>
        int pagesize = 50;
        /// <summary>
        /// Read only in productHome_Load, so it has to be set before the control loads.
        /// </summary>
        public bool IsOnlyHave = true;//是否直接显示有库存
        DataTable dt = new DataTable();
        bool _isdisplayType = true;
        public event SetCheck Check;
        /// <summary>
        /// Null unless the picking constructor was used; prosearch tests it to decide whether rows
        /// get a check value and a Check handler.
        /// </summary>
        CheckID c;
        public productHome()
        {
            InitializeComponent();
            // In the default mode the check column is hidden; the picking constructor leaves it
            // visible.
            choose.Visible = false;
            searchText1.textBox1.MouseClick += new MouseEventHandler(textBox1_MouseClick);
            loadUserColnms();
        }

        /// <summary>
        /// Wired in loadUserColnms rather than the designer; a click on the quantity column opens
        /// the per-warehouse stock popup.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == count.Index)
            {
                showWareStock(sender,EventArgs.Empty);
            }
        }

        void textBox1_MouseClick(object sender, MouseEventArgs e)
        {
            searchText1.textBox1.SelectAll();
        }

        /// <summary>
        /// Picking mode: print and cost buttons are hidden, the return button is shown so the host
        /// form can be closed, and adding categories is not offered.
        /// </summary>
        public productHome(CheckID dg)
        {
            InitializeComponent();
            c = dg;
            searchText1.textBox1.MouseClick += new MouseEventHandler(textBox1_MouseClick);
            toolStripButton1.Visible = false;
            toolStripButton2.Visible = false;
            toolPages1.VisibleDelbut = false;
            button2.Visible = true;
            button1.Hide();
            loadUserColnms();
        }

        /// <summary>
        /// 运行后动态加载列
        /// </summary>
        private void loadUserColnms()
        {
            // Removing the handler before adding it keeps exactly one subscription, because this
            // method runs again on every prosearch.
            dataGridView1.CellContentClick -= new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
            dataGridView1.CellContentClick += new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
            if (!ClassUser.LoginedUser.IsBoss)
            {
                this.toolStripButton2.Dispose();
                this.toolStripButton5.Dispose();
                this.button1.Hide();
                this.停用ToolStripMenuItem.Visible = false;
                this.添加新产品ToolStripMenuItem.Visible = false;
                this.添加新产品ToolStripMenuItem1.Visible = false;
            }
            if (!ClassUser.LoginedUser.CanSeeInPrice)
            {
                toolStripButton4.Dispose();
            }

            int i = 0;
            // Columns are cleared and re-added on each call, so a grid's order is always choose,
            // proname, the displayed user columns, then psize, count, saleprice, inprice, pin.
            // With two displayed user columns, i yields DisplayIndex 0 and 1, then 2 and 3 for
            // them, and 4 through 8 for the fixed tail.
            dataGridView1.Columns.Clear();
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
                this.choose,
                this.proname
            });
            this.choose.DisplayIndex = i;
            this.proname.DisplayIndex = ++i;
            foreach (Colnm C in UserColnms.Colnms)
            {
                if (C.isDisplay)
                {
                    DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn();
                    dc.HeaderText = C.DisplayName;
                    dc.Name = C.BaseName;
                    dc.ReadOnly = true;
                    dc.DefaultCellStyle = new DataGridViewCellStyle();
                    dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridView1.Columns.Add(dc);
                    dc.DisplayIndex = ++i;
                }
            }
            dataGridView1.Columns.Add(this.psize);
            this.psize.DisplayIndex = ++i;
            dataGridView1.Columns.Add(this.count);
            this.count.DisplayIndex = ++i;
            dataGridView1.Columns.Add(this.saleprice);
            this.saleprice.DisplayIndex = ++i;
            // The same inprice column object is added back each time, so its Visible state, driven
            // by the purchase-price menu item, carries over between searches.
            dataGridView1.Columns.Add(this.inprice);
            this.inprice.DisplayIndex = ++i;
            dataGridView1.Columns.Add(this.pin);
            this.pin.DisplayIndex = ++i;

        }
        private void productHome_Load(object sender, EventArgs e)
        {

            // Checking the box raises CheckedChanged, which runs the first search; otherwise the
            // first page is loaded directly.
            if (IsOnlyHave)
            {
                this.checkBox2.Checked = IsOnlyHave;
            }
            else
            {
                prosearch(1);
            }
            显示进货价ToolStripMenuItem.Visible = ClassUser.LoginedUser.CanSeeInPrice;
            // Subscribed after the initial search, so later warehouse selections re-run the search
            // from page 1.
            changkulistbox2.OnChecked += new EventHandler(changkulistbox2_OnChecked);
        }
        void changkulistbox2_OnChecked(object sender, EventArgs e)
        {
            prosearch(1);
        }

        /// <summary>
        /// ptypeadd的回调方法
        /// </summary>
        public void proTypeadd(string s)
        {
            // Callback for ptypeadd.PtypeAdded; the string is ignored and only the tree is
            // reloaded.
            produTypeTree1.initData();
        }
        /// <summary>
        /// 搜索或者产品后刷新窗体
        /// </summary>
        public void F()
        {
              //产品类别
            produTypeTree1.initData();
            // Reloads the category tree, then requeries the page currently shown rather than
            // returning to page 1.
            prosearch(this.toolPages1.ThisPage);
        }

        /// <summary>
        /// 打开添加产品类别窗口
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PtypeaddShow();
        }

        private void 重命名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.produTypeTree1.SelectedNode.BeginEdit();
        }

        private void produTypeTree1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // e.Label is null when the edit ends without a change, and nothing is written to the
            // database. The parent node's Name holds its id; top-level categories use 0 as upid.
            this.produTypeTree1.SelectedNode.EndEdit(true);
            string result = e.Label;
            int pid = e.Node.Parent == null ? 0 : int.Parse(e.Node.Parent.Name);
            if (result != null)
            {
                // Category names only need to be unique among siblings under the same upid. The
                // arguments are passed in the order of @tname and @upid.
                if (DBTools.DBHelper.DBselect("select * from P_types where typename = @tname and upid =@upid ", result, pid).Rows.Count > 0)
                {
                    MessageBox.Show("类别名称已存在，请重新输入!");
                    // Cancelling the edit puts the old label back on the node, so the tree matches
                    // the database.
                    e.CancelEdit = true;
                }
                else
                {

                    if (DBTools.DBHelper.ExecuteNonQuery("update P_types set typename = @name where [id] = @myid", result, int.Parse(e.Node.Name)) > 0)
                    {
                    }
                    else
                    {
                        e.CancelEdit = true;
                        MessageBox.Show("修改失败!");
                    }
                }
            }
        }

        private void 删除类别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要删除" + this.produTypeTree1.SelectedNode.Text + "吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int[] idArray = produTypeTree1.GetProTypeOfInt();
                // The delete is all or nothing: rows are removed only when no active product
                // (pru_statu=1) uses any of the ids. A single active product makes the affected
                // count 0, which leads to the error message.
                if (DBHelper.ExecuteNonQuery("delete from P_Types where ID in (" + Tools.Util.ArrayToString(idArray) + ") and 0=(SELECT count(*) from [product] where pru_statu=1 and (product.pru_type IN ( " + Tools.Util.ArrayToString(idArray) + ")))") > 0)
                {
                    Util.Question_msgbox("删除成功!");
                    produTypeTree1.initData();
                }
                else
                {
                    Util.Error_msgbox("删除失败!,请确认删除的产品类别及子类里面已经没有库存并且产品已经禁用。");
                }
            }
        }
        /// <summary>
        /// 获得默认仓库的id
        /// </summary>
        /// <returns></returns>
        private int getStoreID()
        {
            // Returns the first column of the first warehouse row whose changkutype is 1.
            DataTable d1 = DBHelper.DBselect("select * from changku where changkutype = 1");
            // Throws when no warehouse has changkutype 1; with several, the first row returned is
            // used.
            return int.Parse(d1.Rows[0][0].ToString());
        }


        private void produTypeTree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            prosearchFirstPage();
        }

        // a new search starts at page 1; a page change searches through PageChenged
        private void prosearchFirstPage()
        {
            // Calling prosearch directly when already on page 1 makes sure a search runs even
            // though the page number does not change.
            if (toolPages1.ThisPage == 1) prosearch(1); else toolPages1.ThisPage = 1;
        }

        /// <summary>
        /// 查询产品并分页显示
        /// </summary>
        public void prosearch(int page)
        {
            // With no warehouse selected, the warehouse picker is opened and the grid is left as
            // it was.
            if (changkulistbox2.GetSelected().Length == 0)
            {
                Util.Question_msgbox("没有选择仓库！");
                changkulistbox2.icoButton1.PerformClick();
                return;
            }
            // Rebuilding the columns here keeps them in step with any change to UserColnms made
            // since the last search.
            this.loadUserColnms();
            dt.Rows.Clear();
            string strsql = "SELECT [product].[ID],[product].[pru_name],[product].[pru_txm],[product].[pru_pin],[product].[pru_DW],[product].[pru_saleprice],[product].[pru_type],[product].[pru_bz],[product].[pru_statu],[product].[pru_PFjia],[product].[pru_inprice],[product].[pin_size],[product].[input_name],[product].[add_time],[product].[auto_cf],[product].[pru_pym],[product].[ticType],[product].[ticvalue],[product].[needcode]";

            // AllBasename is appended to the SELECT and again to the GROUP BY, so the extra user
            // columns are grouped as well; the two must stay identical.
            strsql += UserColnms.AllBasename;
            strsql += ",IFNULL(sum( product_KC.p_count),0) as pcount ";
            // The warehouse filter sits in the ON clause so products with no stock row in those
            // warehouses still appear, summed to 0 by IFNULL. Putting it in WHERE would drop them.
            strsql += "FROM product LEFT JOIN product_KC ON product.ID = product_KC.product_id AND product_KC.fd_id in (" + ArrayToString(changkulistbox2.GetSelected()) + ") where product.pru_statu=1 and product.pru_type in (" + ArrayToString(produTypeTree1.GetProTypeOfInt()) + ") ";
            SQLiteCommand sqlcmd = new SQLiteCommand();//只为了按参数搜索
            sqlcmd.CommandText = strsql;
            if (searchText1.Text.Trim().Length > 0)
            {
                // The key is wrapped in % for a substring match and bound as a parameter rather
                // than concatenated into the SQL.
                string tm = "%" + searchText1.Text.Trim() + "%";
                sqlcmd.Parameters.Add(DBHelper.MakePar("@key", tm));
                sqlcmd.CommandText += " and ([pru_name] like @key or [pru_txm] like @key or [pru_pin] like @key or [pru_pym]  like @key )";
            }
            sqlcmd.CommandText += "group by [product].[ID],[product].[pru_name],[product].[pru_txm],[product].[pru_pin],[product].[pru_DW],[product].[pru_saleprice],[product].[pru_type],[product].[pru_bz],[product].[pru_statu],[product].[pru_PFjia],[product].[pru_inprice],[product].[pin_size],[product].[input_name],[product].[add_time],[product].[auto_cf],[product].[pru_pym],[product].[ticType],[product].[ticvalue],[product].[needcode]" + UserColnms.AllBasename;
            if (checkBox2.Checked)
            {
                // For a product without stock rows, sum() is NULL and NULL<>0 is not true, so it
                // is hidden together with zero totals; negative totals still show.
                sqlcmd.CommandText += " having sum(product_KC.p_count)<>0";
            }
            // The same command gives both the rows of the requested page and the total page count
            // for the pager.
            dt = DBHelper.DBselect(sqlcmd, pagesize, page);
            toolPages1.TablePages = DBHelper.pages(sqlcmd, pagesize);
            dataGridView1.Rows.Clear();
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    ProductInfo pf = new ProductInfo(dr);
                    ProductRow row = new ProductRow(pf, Convert.ToInt32(dr["pcount"]));//pcount 库存
                    dataGridView1.Rows.Add(row);
                    if (c != null)
                    {
                        // In picking mode the check cell starts from the host's answer for this
                        // product, and toggles come back through row_Check to the Check event.
                        row.select.Value = c(pf);
                        row.Check += new SetCheck(row_Check);
                    }
                }
            }
        }

        /// <summary>
        /// Re-raises a row's toggle to the host; nothing happens when no handler is attached.
        /// </summary>
        void row_Check(ProductInfo Pf, bool v)
        {
            if (Check != null)
            {
                Check(Pf, v);
            }
        }

        //分割字符串
        public static string ArrayToString(int[] intArray)
        {
            // Joins ids with commas for SQL IN lists; {3, 7, 12} gives "3,7,12", and an empty
            // array gives an empty string.
            string result = string.Empty;
            foreach (int i in intArray)
            {
                if (result != string.Empty)
                {
                    result += "," + i.ToString();
                }
                else
                {
                    result = i.ToString();
                }
            }
            return result;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // The stock filter changes the result set, so paging restarts at 1.
            prosearchFirstPage();
        }

        private void searchText1_TextPressEnter(object sender, EventArgs e)
        {
            // With the root or nothing selected, the search runs at once; otherwise selecting the
            // first root node raises AfterSelect, which runs the search.
            if (produTypeTree1.SelectedNode == null || produTypeTree1.SelectedNode == produTypeTree1.Nodes[0])
            {
                prosearchFirstPage();
            }
            else
                produTypeTree1.SelectedNode = produTypeTree1.Nodes[0];
        }

        private void 添加类别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PtypeaddShow();
        }

        private void PtypeaddShow()
        {
            // The new category's parent is the selected node's id, or 0 when nothing is selected
            // or its Name is not numeric, since TryParse sets 0 on failure.
            int pid = 0;
            if (this.produTypeTree1.SelectedNode != null)
            {
                int.TryParse(this.produTypeTree1.SelectedNode.Name, out pid);
            }
            ptypeadd pt = new ptypeadd(pid);
            //产品类别
            pt.PtypeAdded += new delegePtype(proTypeadd);
            pt.StartPosition = FormStartPosition.CenterScreen;
            pt.ShowDialog();
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            showupdateForm();
        }

        private void showupdateForm()
        {
            if (dataGridView1.CurrentCell != null)
            {
                // The row comes from the current cell; every grid row is a ProductRow added by
                // prosearch.
                int rowId = dataGridView1.CurrentCell.RowIndex;
                ProductInfo pf = ((ProductRow)dataGridView1.Rows[rowId]).ThisInfo;
                产品添加及组成 p = new 产品添加及组成(pf);
                // A save in the edit dialog re-runs the search on the current page.
                p.productInformation1.saveClick += new EventHandler(productInformation1_saveClick);
                p.StartPosition = FormStartPosition.CenterScreen;
                p.ShowDialog();
            }
        }

        void productInformation1_saveClick(object sender, EventArgs e)
        {

            prosearch(this.toolPages1.ThisPage);
        }

        private void 产品信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showupdateForm();
        }

        private void 停用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                ProductInfo pif = ((ProductRow)dataGridView1.CurrentRow).ThisInfo;
                pif.stopProduct();
            }
        }

        private void 进出明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentCell != null)
            {
                int rowId = dataGridView1.CurrentCell.RowIndex;
                ProductInfo pf = ((ProductRow)dataGridView1.Rows[rowId]).ThisInfo;
                产品出入明细 frm = new 产品出入明细(pf);
                frm.Show();
            }
        }

        private void searchText1_IcoOnClick(object sender, EventArgs e)
        {
            prosearchFirstPage();
        }

        [DefaultValue(true)]
        public bool DisplayType
        {
            get { return _isdisplayType; }
            set
            {
                if (_isdisplayType != value)
                {
                    _isdisplayType = value;
                }
            }
        }

        private void dataGridView1_Resize(object sender, EventArgs e)
        {
            if (dataGridView1.Height > 25)
            {
                // Each row is 25 pixels high and one row is kept back; a 356-pixel grid gives 356
                // / 25 = 14, minus 1, so 13 rows per page.
                pagesize = dataGridView1.Height / 25 - 1;
            }
        }


        private void toolPages1_PageChenged(int page)
        {
            prosearch(page);
        }

        /// <summary>
        /// Text of the warehouse selector, passed to the report controls as the warehouse caption.
        /// </summary>
        string ckname;

        /// <summary>
        /// 打印库存报表
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (changkulistbox2.GetSelected().Length <= 0)
            {
                Util.Error_msgbox("未选择仓库！");
                changkulistbox2.Focus();
                return;
            }
            // The print query always hides zero and no-stock products, whatever checkBox2 says,
            // and groups by product fields rather than by ID.
            string strsql = "SELECT     product.pru_name, product.pru_txm, product.pru_pin, product.pru_DW, product.pru_saleprice, product.pru_PFjia, product.pru_inprice, product.pin_size, ";//以上名词会在统计表中显示
            strsql += " IFNULL(SUM(product_KC.p_count), 0) AS pcount, product.pru_type ";
            strsql += "FROM product LEFT JOIN product_KC ON product.ID = product_KC.product_id AND product_KC.fd_id in (" + ArrayToString(changkulistbox2.GetSelected()) + ") where product.pru_statu=1 and product.pru_type in (" + ArrayToString(produTypeTree1.GetProTypeOfInt()) + ") ";
            strsql += "group by product.pru_name, product.pru_txm, product.pru_pin, product.pru_DW, product.pru_saleprice, product.pru_PFjia, product.pru_inprice,product.pin_size, product.pru_type having SUM(product_KC.p_count)<>0";
            Form fm = new Form();
            ckname = changkulistbox2.Text;
            printKC p = new printKC(strsql, ckname);
            // The report shows purchase prices only when the grid is showing them.
            p.IsDisplayInprice = this.显示进货价ToolStripMenuItem.Checked;
            fm.Controls.Add(p);
            p.Dock = DockStyle.Fill;
            // Icon and size are copied from the hosting form, so the control has to be placed on a
            // form for this to work.
            fm.Icon = this.Parent.FindForm().Icon;
            fm.Size = this.Parent.FindForm().Size;
            fm.Text = "打印库存报表";
            fm.ShowDialog();

        }
        /// <summary>
        /// 库存成本报表
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (changkulistbox2.GetSelected().Length <= 0)
            {
                Util.Error_msgbox("未选择仓库！");
                changkulistbox2.Focus();
                return;
            }
            // The sums are scaled by the factors written in the query before the report receives
            // them.
            string strsql = " SELECT product.pru_type, product.pru_name, product.pru_pin, product.pru_DW, sum(product_KC.p_count)*0.01 as p_count,sum(product_KC.alljz)*0.0001 as pru_comst, product.pru_inprice";
            // Unlike prosearch, the warehouse filter and p_count<>0 are in WHERE, so only products
            // with nonzero stock rows in the selected warehouses appear.
            strsql += " FROM product LEFT OUTER JOIN product_KC ON product.ID = product_KC.product_id where product_KC.fd_id in (" + ArrayToString(changkulistbox2.GetSelected()) + ") and product_KC.p_count<>0 and product.pru_statu=1 and product.pru_type in (" + ArrayToString(produTypeTree1.GetProTypeOfInt()) + ") ";
            strsql += " group by product.pru_type, product.pru_name, product.pru_pin, product.pru_DW, product.pru_inprice";
            Form fm = new Form();
            ckname = changkulistbox2.Text;
            CostReport p2 = new CostReport(strsql, ckname);
            fm.Controls.Add(p2);
            p2.Dock = DockStyle.Fill;
            fm.Icon = this.Parent.FindForm().Icon;
            fm.Size = this.Parent.FindForm().Size;
            fm.Text = "打印库存成本报表";
            fm.ShowDialog();
        }

        private void toolPages1_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
        }

        private void showWareStock(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int rowid = dataGridView1.CurrentCell.RowIndex;
                int pid = ((ProductRow)dataGridView1.Rows[rowid]).ThisInfo.id;
                // This local dt hides the field of the same name; the page data used by prosearch
                // is not touched.
                DataTable dt = DBHelper.DBselect(
                    @"SELECT     Changku.changkuname as 仓库, product_KC.p_count*0.01 as 数量   FROM  Changku INNER JOIN  product_KC ON Changku.ID = product_KC.fd_id where Changku.status=1 and product_id = @id ", pid);
                UserControl uc = new UserControl();
                GridViewControl gv1 = new GridViewControl();
                gv1.ColumnHeadersHeight = 25;
                gv1.ReadOnly = true;
                gv1.RowHeadersVisible = false;
                int row = dataGridView1.SelectedRows[0].Index;
                // The popup is anchored at the size cell of the first selected row; with full-row
                // selection this is the row that was clicked.
                Rectangle rect = dataGridView1.GetCellDisplayRectangle(psize.Index, row, true);
                gv1.DataSource = dt;
                if (dt.Rows.Count > 0)
                {
                    uc.Controls.Clear();
                    uc.Controls.Add(gv1);

                    gv1.Dock = DockStyle.Fill;
                    cp = new CpPoubWindow(uc);
                    // Height grows with the warehouse count: 3 warehouses give (3 + 2) * 30 = 150
                    // pixels.
                    cp.Size = new Size(500, (dt.Rows.Count + 2) * 30);
                    cp.Show(dataGridView1, rect);
                    cp.CanResize = true;
                }
                else
                {
                    // With no stock in any active warehouse, a message and a purchase button are
                    // shown in its place.
                    Label msg = new Label();
                    msg.Text = "产品需要采购过后才有库存";
                    uc.Controls.Add(msg);
                    msg.Location = new Point(10, 10);
                    msg.AutoSize = true;
                    Button bt = new Button();
                    bt.Text = "马上采购";
                    bt.Location = new Point(uc.Width / 2 + bt.Width / 2, 40);
                    bt.Click += new EventHandler(bt_Click);
                    uc.Controls.Add(bt);
                    cp = new CpPoubWindow(uc);
                    cp.Size = new Size(200, 90);
                    cp.Show(dataGridView1, rect);
                    cp.CanResize = true;
                }
            }
        }

        void bt_Click(object sender, EventArgs e)
        {
            // Sends the user to the main window's purchase page by clicking its button.
            Program.MainFrm.buy.PerformClick();
        }
        /// <summary>
        /// Holds the most recently opened stock popup.
        /// </summary>
        CpPoubWindow cp;

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Only visible in picking mode, where the control sits on its own form.
            this.ParentForm.Close();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            停用ToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            productInformation pi = new productInformation();
            pi.saveClick += new EventHandler(proInfo_saveClick);
            pi.AllAddOK += new EventHandler(proInfo_AllAddOK);
            Form f = new Form();
            f.Text = "添加新产品资料";
            // A larger dialog is used when user-defined columns exist, presumably to fit their
            // extra fields.
            if (UserColnms.Colnms.Count > 0)
            {
                f.ClientSize = new System.Drawing.Size(745, 410);
            }
            else
            {
                f.ClientSize = new System.Drawing.Size(560, 390);
            }
            f.Icon = this.ParentForm.Icon;
            f.ShowIcon = false;
            f.Controls.Add(pi);
            f.BackColor = Color.WhiteSmoke;
            f.StartPosition = FormStartPosition.CenterScreen;
            // The new product defaults to the selected category, or to the first root node when
            // nothing is selected.
            pi.typeCom2.intType = 
                this.produTypeTree1.SelectedNode == null ? 
                Convert.ToInt32(produTypeTree1.Nodes[0].Name)
                : Convert.ToInt32(this.produTypeTree1.SelectedNode.Name);
            f.ShowDialog();
            
        }

        void proInfo_AllAddOK(object sender, EventArgs e)
        {
            // A new product has no stock until it is purchased, so the user is offered the
            // purchase page.
            if (Util.YesNo_msgbox("产品资料已添加，但必需采购进货才有库存，马上进货？"))
            {
                Program.MainFrm.buy.PerformClick();
            }
        }

        void proInfo_saveClick(object sender, EventArgs e)
        {
            // The tree and the current page are both reloaded after a save.
            produTypeTree1.initData();
            prosearch(this.toolPages1.ThisPage);
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            库存盘点 k = new 库存盘点();
            k.Show();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            进出明细ToolStripMenuItem_Click(sender, e);
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Only the boss may open the category menu; for everyone else the menu is cancelled
            // before it shows.
            if (!ClassUser.LoginedUser.IsBoss)
            {
                e.Cancel = true;
                return;
            }
        }

        private void 添加新产品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton4_Click(sender, e);
        }

        private void 添加新产品ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            toolStripButton4_Click(sender, e);
        }

        private void 显示进货价ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles only the display of the purchase price column; the data is already in each
            // row.
            inprice.Visible = 显示进货价ToolStripMenuItem.Checked;
        }

        private void 显示进货价ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item is toggled by hand here; CheckedChanged then updates the column.
            显示进货价ToolStripMenuItem.Checked = !显示进货价ToolStripMenuItem.Checked;
        }

        private void changkulistbox2_AddButtonClick(object sender, EventArgs e)
        {
            // Only the boss gets the warehouse manager; everyone else gets a permission message.
            if (ClassUser.LoginedUser.IsBoss)
            {
                Stroage s = new Stroage();

                Form fm = new Form();
                fm.Text = "管理仓库";
                fm.Size = new Size(220, 334);
                fm.MaximizeBox = false; fm.MinimizeBox = false;
                fm.FormBorderStyle = FormBorderStyle.FixedSingle;
                fm.Controls.Add(s);
                s.Dock = DockStyle.Fill;
                fm.StartPosition = FormStartPosition.CenterScreen;
                fm.ShowIcon = false;
                fm.ShowDialog();
            }
            else
            {
                Util.Question_msgbox("没有权限");
            }
        }

       
    }
}
