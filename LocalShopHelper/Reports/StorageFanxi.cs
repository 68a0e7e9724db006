/*
 * Shows the average purchase cost per product over a date range. Clicking the view button takes
 * the days from the two date selectors, and GoodsIn sums stock-in (type 3) and return (type 4)
 * lines per product. The click handler then nets returns against stock-in, derives a unit price
 * and binds the rows to the embedded StorageFenxi.rdlc report. The button is disabled during a run
 * and is only re-enabled by the viewer's RenderingComplete event.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Tools;

namespace LocalShopHelper.Reports
{
    public partial class StorageFanxi : UserControl
    {
        public StorageFanxi()
        {
            InitializeComponent();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            button1.Enabled = false;
            reportViewer1.LocalReport.DataSources.Clear();  //先清空数据
             DateTime begin = this.dateTimeSelect1.Value.Date;
                // begin is midnight of the first day and end is 23:59:59 of the last day, so both
                // days are included whole; the time parts of the selector values are dropped.
                DateTime end = this.dateTimeSelect2.Value.Date +TimeSpan.Parse( "23:59:59");
                DataTable dt =GoodsIn(begin ,end );  //入明细
                DataTable dt1 = new DataTable();
                dt1.TableName = "kcprint";  //表名
                dt1.Columns.Add("masterType", typeof(string));
                dt1.Columns.Add("subType", typeof(string));
                dt1.Columns.Add("pru_pin", typeof(string));
                dt1.Columns.Add("pru_name", typeof(string));
                dt1.Columns.Add("pru_size", typeof(string));
                dt1.Columns.Add("pru_endCount", typeof(decimal));
                dt1.Columns.Add("pru_danjia", typeof(decimal));
                dt1.Columns.Add("pru_Endstor", typeof(decimal));
                double price = 0;
                double yuliang = 0;
                double jine = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // Positions follow the GoodsIn SELECT: 0 pru_type, 1 pru_pin, 2 pru_name, 3
                    // pin_size, 4 BackCount, 5 BackSum, 6 StorageCount, 7 allin. The net quantity
                    // and net amount are stock-in minus returns.
                    yuliang = Convert.ToDouble(dr[6]) - Convert.ToDouble(dr[4]);
                    jine = Convert.ToDouble(dr[7]) - (Convert.ToDouble(dr[5]));
                    string[] str = Reports.ReportTools.GetTypeTopNameAndFullPath(Convert.ToInt32(dr[0]));
                        price = 0;
                        // When the net quantity is zero the price stays 0 instead of dividing by
                        // zero. Example: 10 units in for 50.00 and 2 returned for 12.00 gives 8
                        // units and 38.00, so the price is 4.75.
                        if (yuliang!=0)
                        {
                            price=jine/ yuliang;  //计算平均价
                            price = Util.GetRound(price, 2);  //四舍五入
                        }                       DataRow _dr=dt1.NewRow();
                        _dr[0] = str[0];
                        _dr[1] = str[1];
                        _dr[2] = dr[1];
                        _dr[3] = dr[2];
                        _dr[4] = dr[3];
	                    _dr[5] = yuliang.ToString("0.00");
	                    _dr[6] = price.ToString("0.00");
	                    _dr[7] = jine.ToString("0.00");
	                    dt1.Rows.Add(_dr);
                }
                // The resource is set before SetParameters because the storageTime parameter comes
                // from that report definition.
                reportViewer1.LocalReport.ReportEmbeddedResource = "LocalShopHelper.Reports.StorageFenxi.rdlc";  //显示哪一个报表
                string time = begin.ToString("yyyy年MM月dd日") + "至" + end.ToString("yyyy年MM月dd日");
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("storageTime", time));
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", dt1));  //报表中(reportviewer.dataset1)
                reportViewer1.RefreshReport();
        }
        /// <summary>
        /// 诊断时候有进货，或者退货
        /// </summary>
        private DataTable GoodsIn(DateTime Ftime,DateTime Etime )
        {
            // Quantities and unit prices are stored multiplied by 100, so each is scaled by 0.01,
            // and an amount is scaled twice: a price of 450 and a count of 200 give 4.50 × 2 =
            // 9.00.
            DataTable StorageIn = new DataTable();  //入库
            //入库
            string InSql = @"SELECT     product.pru_type, product.pru_pin, product.pru_name, product.pin_size, SUM(CASE DJ_title.djtype WHEN 4 THEN DJ_Con.P_count * 0.01 ELSE 0.00 END) ";
            InSql += " AS BackCount, SUM(CASE DJ_title.djtype WHEN 4 THEN DJ_Con.P_Danjia *0.01 * DJ_Con.P_count * 0.01 ELSE 0.00 END) AS BackSum,";
            InSql += " SUM(CASE DJ_title.djtype WHEN 3 THEN DJ_Con.P_count * 0.01 ELSE 0.00 END) AS StorageCount, ";
            InSql += " SUM(CASE DJ_title.djtype WHEN 3 THEN DJ_Con.P_Danjia *0.01 * DJ_Con.P_count * 0.01 ELSE 0.00 END) AS allin";  //入库总额
            InSql += " FROM         DJ_Con INNER JOIN";
            InSql += " DJ_title ON DJ_Con.DJ_pin = DJ_title.dj_pin INNER JOIN";
            InSql += " product ON DJ_Con.P_ID = product.ID ";
            // Only status 0 lines with a nonzero from_id from the start time through the whole
            // end second (times are stored with fractions of a second) are summed; products
            // without such lines are absent from the report.
            InSql += " WHERE (DJ_Con.status = 0) and DJ_title.djtype in (3,4) and DJ_title.Jiaoyi_time>=@BeginTime and DJ_title.Jiaoyi_time<datetime(@EndTime,'+1 second') and from_id<>0 GROUP BY  product.pru_type,product.pru_pin,product.pru_name, pin_size";
            // The values are passed in the same order as @BeginTime and @EndTime appear in the
            // SQL.
            object[] Psrm = new object[] { Ftime, Etime };
            StorageIn = DBHelper.DBselect(InSql, Psrm);
            return StorageIn;  //返回值
        }
        private void reportViewer1_RenderingComplete(object sender, Microsoft.Reporting.WinForms.RenderingCompleteEventArgs e)
        {
            button1.Enabled = true;
        }


        /// <summary>
        /// Registers both date selectors with DateTimeClass when the control loads.
        /// </summary>
        private void StorageFanxi_Load(object sender, EventArgs e)
        {
            DateTimeClass.Add(dateTimeSelect1);
            DateTimeClass.Add(dateTimeSelect2);
        }
        
    }
}
