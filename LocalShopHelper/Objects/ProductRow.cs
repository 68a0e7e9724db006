/*
 * Shows one ProductInfo as a grid row: a selection cell, the name, one cell for each displayed
 * user column, then size, a link-styled count, sale price, purchase price and brand. The cell
 * order is fixed by the order of the constructor's Add calls. The constructor subscribes to the
 * product's setvalue event, so later changes rewrite the name, size, price and brand cells through
 * pf_setvalue. The count and user-column cells are written only once, at construction. Ticking the
 * selection cell raises onSelect, which the row forwards as its own Check event with the product
 * attached.
 */
using System;
using System.Windows.Forms;
using LocalShopHelper;


namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 商品行
    /// </summary>
    public class ProductRow : DataGridViewRow
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 选择框
        /// </summary>
        public ProductSelectCell select;

        public event SetCheck Check;

        #region 子列


        /// <summary>
        /// 商品名
        /// </summary>
        private DataGridViewTextBoxCell name;
        /// <summary>
        /// 型号
        /// </summary>
        private DataGridViewTextBoxCell psize;

        /// <summary>
        /// 数量
        /// </summary>
        private DataGridViewLinkCell pcount;
        /// <summary>
        /// 销售价
        /// </summary>
        private DataGridViewTextBoxCell saleprice;
        /// <summary>
        /// 进货价
        /// </summary>
        private DataGridViewTextBoxCell inprice;
        /// <summary>
        /// 品牌
        /// </summary>
        private DataGridViewTextBoxCell bm;
        #endregion


        /// <summary>
        /// 对应信息
        /// </summary>
        public ProductInfo ThisInfo;


        /// <summary>
        /// components is created in InitializeComponent and is disposed only when disposing is
        /// true.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
        }

        public ProductRow(ProductInfo pf, int count)
            : base()
        {
            this.InitializeComponent();

            #region DataGridView三要素
            ThisInfo = pf;
            // The handler runs only when pf raises setvalue, so subscribing before the cells exist
            // is harmless. The explicit call further down fills the cells the first time.
            pf.setvalue += new System.EventHandler(pf_setvalue);//绑定

            select = new ProductSelectCell();
            Cells.Add(select);
            select.onSelect += new selectcheng(select_onSelect);

            this.name = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.Cells.Add(name);
            // Adds one cell for each column whose isDisplay is true, in configuration order,
            // between name and size. Each value is read from pf.userColumns by BaseName.
            foreach (var item in LocalShopHelper.Config.UserColnms.Colnms)
            {
                if (item.isDisplay)
                {
                    DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
                    cell.Value = pf.userColumns[item.BaseName];
                    Cells.Add(cell);
                }
            }

            this.psize = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.Cells.Add(psize);
            this.pcount = new System.Windows.Forms.DataGridViewLinkCell();
            // count is in hundredths and is followed by a space and pru_DW: 250 shows as "2.50"
            // plus the unit.
            pcount.Value = (count * 0.01).ToString("0.00") + ' ' + ThisInfo.pru_DW;
            pcount.LinkBehavior = LinkBehavior.HoverUnderline;
            // Link colors take the window text color, so the count looks like plain text until
            // hovered (the name cell's own fore color is empty, which Mono draws invisible).
            pcount.LinkColor = System.Drawing.SystemColors.WindowText;
            pcount.VisitedLinkColor = System.Drawing.SystemColors.WindowText;
            this.Cells.Add(pcount);
            this.saleprice = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.Cells.Add(saleprice);
            this.inprice = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.Cells.Add(inprice);
            this.bm = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.Cells.Add(bm);

            #endregion


            // Fills the name, size, price and brand cells once; after this they change only when
            // pf raises setvalue.
            pf_setvalue(this, EventArgs.Empty);//初始化一次

            this.Height = 30;
        }



        /// <summary>
        /// 商品对像变化处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pf_setvalue(object sender, EventArgs e)
        {
            name.Value = ThisInfo.pru_name;
            psize.Value = ThisInfo.pin_size;
            // Prices are in hundredths: 1999 displays as 19.99.
            saleprice.Value = (ThisInfo.pru_saleprice * 0.01).ToString("0.00");
            inprice.Value = (ThisInfo.pru_inprice * 0.01).ToString("0.00");
            bm.Value = ThisInfo.pru_pin;
        }

        void select_onSelect(bool s)
        {
            // Check is raised only when it has subscribers; s is passed on unchanged together with
            // this row's product.
            if (Check != null)
                Check(ThisInfo, s);
        }
    }
}
