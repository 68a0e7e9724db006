/*
 * Shows one bill in a read-only form: header boxes, a grid of its lines and a status bar. Every
 * constructor calls InitializeComponent and then InitBillView, which stores the bill in bs and
 * fills all controls from it. The scrap, print and previous/next handlers all work on bs, and the
 * last three reload the view through InitBillView. Money fields arrive as integers in hundredths
 * and are divided by 100 for display. When productid is set, the grid's RowsAdded event marks that
 * product's line in red.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;
namespace LocalShopHelper
{
    /// <summary>
    /// 显示单据内容
    /// </summary>
    public partial class 单据内容 : Form
    {
        /// <summary>
        /// Product to highlight in the grid; 0 means none, since RowsAdded only acts when it is
        /// above 0.
        /// </summary>
        int productid=0;
        public 单据内容()
        {
            InitializeComponent();
        }
        public 单据内容(string dh)
        {
            InitializeComponent();
          // Loads the bill by its number string; the long overload turns its number into the same
          // string form.
          BillBase BB=new BillBase(dh);
            InitBillView(BB);
        }
        public 单据内容(long dh)
        {
            InitializeComponent();
            BillBase BB = new BillBase(dh.ToString());
            InitBillView(BB);
        }
          public 单据内容(string dh, int pid)
        {
            InitializeComponent();
            BillBase BB = new BillBase(dh);
            // Set before the grid fills, so RowsAdded highlights the product.
            productid = pid;
            InitBillView(BB);
        }
          public 单据内容(BillBase BB)
        {
            InitializeComponent();
            InitBillView(BB);
        }
        /// <summary>
        /// Bill currently on screen, replaced each time InitBillView runs.
        /// </summary>
        BillBase bs;
        /// <summary>
        /// Fills the grid through BillCon first, then the header, status bar and type-specific
        /// boxes. It runs again after scrapping and on navigation; navigation queries the same
        /// BType, so the same switch branch applies each time.
        /// </summary>
        public void InitBillView(BillBase bb)
        {
            bs = bb;
            bs.BillCon(gridViewControl1);
            // The form title repeats this heading plus the bill number in brackets.
            label5.Text = Util.GetEnumName(bs.BType);
            BillPinText.Text = bb.BillPin.ToString();
            this.Text = label5.Text + "[" + bs.BillPin.ToString() + "]";
            // AllMoney is in hundredths, e.g. 12345 shows as "123.45".
            txtAllMo.Text = (bb.AllMoney * 0.01).ToString("0.00");
            txtJYtime.Text = bb.BusinessTime.ToString("yyyy年MM月dd日");
            BillMakerLable.Text = "制单人：" + bb.optname.Trim();
            // Status 0 is a normal bill; any other value shows as scrapped in red and disables the
            // scrap button.
            if (bb.status == 0)
            {
                toolStripStatusLabel2.Text = "正常";
                toolStripStatusLabel2.ForeColor = Color.Green;
                toolStripButton2.Enabled = true;
            }
            else
            {
                toolStripStatusLabel2.Text = "已报废";
                toolStripStatusLabel2.ForeColor = Color.Red;
                toolStripButton2.Enabled = false;
            }
            // Shows the print count as it was when the bill was loaded.
            toolStripStatusLabel3.Text = "共打印" + bb.PrintCount.ToString() + "次";
            BillMakeTime.Text = bb.MakeTime.ToString("yyyy年MM月dd日 HH:mm:ss");
            txtSm.Text = bb.sm;
            #region 显示信息
            // Each bill type relabels or hides the warehouse, client and discount rows; types not
            // listed keep the designer defaults.
            switch (bb.BType)
            {
                case BillType.Tune:
                    FromWarelabel.Text = "货  仓：";
                    FromWareText.Text = bb.Title["ToWare"].ToString();
                    ToText.Hide();
                    ClientLable.Hide();
                    otherSM.Hide();
                    otherlable.Hide();
                    break;
                case BillType.Jump:
                    FromWarelabel.Text = "调出仓：";
                    FromWareText.Text = bb.Title["FromWare"].ToString();
                    ToText.Text = bb.Title["changkuname"].ToString();
                    ClientLable.Text = "调入仓：";
                    otherSM.Hide();
                    otherlable.Hide();
                    break;
                case BillType.Sale:
                    FromWareText.Text = bb.Title["changkuname"].ToString();
                    ToText.Text = bb.Title["ClientName"].ToString();
                    // A discount under 100 is shown in tenths with 折, e.g. 85 gives "8.50折"; 100
                    // or more adds nothing.
                    otherSM.Text = bb.Title["Sale"].ToString() + (bb.discount < 100 ? (bb.discount * 0.1).ToString("0.00") + "折" : "");
                    label1.Visible = true;
                    textbox1.Visible = true;
                    // Active_s is also in hundredths and fills the extra box that is hidden by
                    // default.
                    textbox1.Text = (bb.Active_s * 0.01).ToString("0.00");
                    break;
                case BillType.SaleReBack:
                    FromWareText.Text = bb.Title["changkuname"].ToString();
                    ToText.Text = bb.Title["ClientName"].ToString();
                    otherSM.Text = bb.Title["Sale"].ToString() + (bb.discount < 100 ? (bb.discount * 0.1).ToString("0.00") + "折" : "");
                    label1.Visible = true;
                    textbox1.Visible = true;
                    textbox1.Text = (bb.Active_s * 0.01).ToString("0.00");
                    break;
                case BillType.Stock:
                    FromWarelabel.Text = "入货仓：";
                    FromWareText.Text = bb.Title["changkuname"].ToString();
                    ToText.Text = bb.Title["compeny"].ToString();
                    ClientLable.Text = "供应商：";
                    otherSM.Hide();
                    otherlable.Hide();
                    // Users without CanSeeInPrice lose the total. Otherwise the extra box shows
                    // AllMoney and the total shows AllMoney plus Active_s, e.g. 10000 and 500 give
                    // 100.00 and 105.00.
                    if (!ClassUser.LoginedUser.CanSeeInPrice)
                    {
                        txtAllMo.Hide();
                        AllMoneyLable.Hide();
                    }
                    else
                    {
                        label1.Visible = true;
                        textbox1.Visible = true;
                        textbox1.Text = (bb.AllMoney * 0.01).ToString("0.00");
                        txtAllMo.Text = ((bb.AllMoney + bb.Active_s) * 0.01).ToString("0.00");
                    }
                    break;
                case BillType.StockReBack:
                    FromWarelabel.Text = "退货仓：";
                    FromWareText.Text = bb.Title["changkuname"].ToString();
                    ToText.Text = bb.Title["compeny"].ToString();
                    ClientLable.Text = "供应商：";
                    otherSM.Hide();
                    otherlable.Hide();
                    if (!ClassUser.LoginedUser.CanSeeInPrice)
                    {
                        txtAllMo.Hide();
                        AllMoneyLable.Hide();
                    }
                    else
                    {
                        label1.Visible = true;
                        textbox1.Visible = true;
                        textbox1.Text = (bb.Active_s * 0.01).ToString("0.00");
                    }
                    break;
                // Only warehouse name is shown for this type; all money fields are hidden.
                case BillType.backout:
                    FromWarelabel.Text = "货  仓：";
                    FromWareText.Text = bb.Title["ToWare"].ToString();
                    ToText.Hide();
                    ClientLable.Hide();
                    otherSM.Hide();
                    txtAllMo.Hide();
                    AllMoneyLable.Hide();
                    otherlable.Hide();
                    break;
            }
            #endregion
        }

        private void djContent_Load(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// 高亮显示一个货品
        /// </summary>
        /// <param name="pid"></param>
        private void hightOnePru(int pid)
        {
            // Product is looked up again on every call, and RowsAdded calls this once per added
            // batch of rows.
            ProductInfo proinfo = new ProductInfo(pid);
            if (gridViewControl1.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in gridViewControl1.Rows)
                {
                    // Assumes column 1 holds the product code. Only the first matching row gets
                    // column 0 coloured. A row that is still being added may have no value yet.
                    if (Convert.ToString(dr.Cells[1].Value) == proinfo.pru_pin)
                    {
                        // Only the text colour of the first cell changes; the rest of the row is
                        // left as is.
                        dr.Cells[0].Style.ForeColor = Color.Red;
                        break;
                    }
                }
            }
        }

        private void txtAllMo_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// gridview加入行的时候
        /// </summary>
        private void gridViewControl1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (productid > 0)
            { hightOnePru(productid); }
        }
        /// <summary>
        /// 作废单据
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // After confirmation the bill is marked scrapped, then the same bill is redrawn so the
            // status and button update.
            if (Util.YesNo_msgbox("是否报废这张单据？"))
            {
                bs.SetToDisable();
                InitBillView(bs);
            }
        }
        /// <summary>
        /// 上一单
        /// </summary>
        private void UpBill_Click(object sender, EventArgs e)
        {
            // Looks for the bill of the same type whose number is one higher; the first row found
            // becomes the shown bill.
            DataTable dt = DBHelper.DBselect(LocalShopHelper.Objects.BillBase.GetBillSql(bs.BType) + " and dj_pin=@b",bs.BillPin+1);
            if (dt.Rows.Count>0)
	        {
                BillBase bb = new BillBase(dt.Rows[0]);
                InitBillView(bb);
	        }
            else
            {
                // No higher number means the current bill is the newest one.
                Util.Question_msgbox("已经是最新的单据了");
            }
        }

        private void NextBill_Click(object sender, EventArgs e)
        {
            // Same lookup as UpBill but one number lower.
            DataTable dt = DBHelper.DBselect(LocalShopHelper.Objects.BillBase.GetBillSql(bs.BType) + " and dj_pin=@b", bs.BillPin -1);
            if (dt.Rows.Count > 0)
            {
                BillBase bb = new BillBase(dt.Rows[0]);
                InitBillView(bb);
            }
            else
            {
                // No lower number means the current bill is the earliest one.
                Util.Question_msgbox("已经是最后一单");
            }
        }

        private void copycell_Click(object sender, EventArgs e)
        {
            // With no cell, or an empty one, there is nothing to copy.
            if (gridViewControl1.CurrentCell != null && Convert.ToString(gridViewControl1.CurrentCell.Value) != "")
                Clipboard.SetText(gridViewControl1.CurrentCell.Value.ToString());
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Printing is done by the bill object itself.
            bs.print();
        }
    }
}
