/*
 * Lists every bill line that touches one product, in time order, and sorts each into the in, out
 * or transfer column by its bill type. Rows with status 1 stay visible in gray but are left out of
 * the totals in the bottom label. Quantities come from the database as integers in hundredths and
 * are shown with two decimals. Double-clicking a row opens that bill's content dialog for the same
 * product.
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
    /// 一个产品在所有单据里的进出明细
    /// </summary>
    public partial class 产品出入明细 : Form
    {
        /// <summary>
        /// The product whose movements are listed; its id filters the query and is passed on to the
        /// bill dialog.
        /// </summary>
        ProductInfo pf;

        public 产品出入明细(ProductInfo pf)
        {
            InitializeComponent();
            this.pf = pf;
            this.Text = "产品出入明细－" + pf.pru_name;
            // Loads in the constructor, so the form is already filled when it is shown.
            loadData();
        }

        private void loadData()
        {
            string sql = "SELECT DJ_title.dj_pin, DJ_title.djtype, DJ_title.Jiaoyi_time, DJ_title.status, DJ_Con.P_count, Changku.changkuname AS FromWare, Changku_1.changkuname AS ToWare";
            sql += " FROM DJ_Con INNER JOIN DJ_title ON DJ_Con.DJ_pin = DJ_title.dj_pin";
            // The warehouse joins are left outer joins, so a bill with no matching source or
            // target warehouse still appears, with an empty name.
            sql += " LEFT OUTER JOIN Changku ON DJ_title.From_ID = Changku.ID LEFT OUTER JOIN Changku AS Changku_1 ON DJ_title.To_ID = Changku_1.ID";
            // Bill time first, then line ID, keeps several lines from the same moment in entry
            // order.
            sql += " WHERE DJ_Con.P_ID = @pid ORDER BY DJ_title.Jiaoyi_time, DJ_Con.ID";
            DataTable dt = DBHelper.DBselect(sql, pf.id);
            // The totals are long, so summing many int counts cannot overflow.
            long allIn = 0, allOut = 0;
            gridViewControl1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                BillType bt = (BillType)Convert.ToInt32(dr["djtype"]);
                int count = Convert.ToInt32(dr["P_count"]);
                bool disabled = Convert.ToInt32(dr["status"]) == 1;
                // 与BillBase.SaveBill的库存变化一致：销售和销售退货用发货仓，调货从发货仓到收货仓，其它用收货仓
                string ware = dr["ToWare"].ToString();
                int inCount = 0, outCount = 0;
                switch (bt)
                {
                    case BillType.Sale:
                        ware = dr["FromWare"].ToString();
                        outCount = count;
                        break;
                    case BillType.SaleReBack:
                        ware = dr["FromWare"].ToString();
                        inCount = count;
                        break;
                    case BillType.Stock:
                        inCount = count;
                        break;
                    case BillType.StockReBack:
                    case BillType.backout:
                        outCount = count;
                        break;
                    // A transfer only moves stock between warehouses, so it sets neither inCount
                    // nor outCount; its count appears only in the transfer column and never enters
                    // the totals.
                    case BillType.Jump:
                        ware = dr["FromWare"].ToString() + "→" + dr["ToWare"].ToString();
                        break;
                    case BillType.Tune:
                        // Adjustment counts are signed: 150 goes to the in column as 1.50, and
                        // -150 goes to the out column as 1.50.
                        if (count > 0)
                            inCount = count;
                        else
                            outCount = -count;
                        break;
                }
                // The cell order must match the grid's column order; the double-click handler
                // reads the bill number from cell 1.
                int i = gridViewControl1.Rows.Add(((DateTime)dr["Jiaoyi_time"]).ToString("yyyy-MM-dd"), dr["dj_pin"].ToString(), Util.GetEnumName(bt), ware,
                    inCount == 0 ? "" : (inCount * 0.01).ToString("0.00"),
                    outCount == 0 ? "" : (outCount * 0.01).ToString("0.00"),
                    bt == BillType.Jump ? (count * 0.01).ToString("0.00") : "",
                    disabled ? "已报废" : "正常");
                // A row with status 1 is grayed and skipped here, so it counts in neither total.
                if (disabled)
                {
                    gridViewControl1.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
                }
                else
                {
                    allIn += inCount;
                    allOut += outCount;
                }
            }
            label1.Text = "入库合计：" + (allIn * 0.01).ToString("0.00") + "　出库合计：" + (allOut * 0.01).ToString("0.00") + "　（双击查看单据）";
        }

        private void gridViewControl1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                单据内容 d = new 单据内容(gridViewControl1.Rows[e.RowIndex].Cells[1].Value.ToString(), pf.id);
                d.StartPosition = FormStartPosition.CenterScreen;
                d.ShowDialog();
            }
        }
    }
}
