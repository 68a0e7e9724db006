/*
 * Builds a sales-analysis report for a chosen date range and shows it in the embedded report
 * viewer. Clicking the view button runs two queries over bill headers (DJ_title) and bill lines
 * (DJ_Con). The per-product query becomes the report's row data, and the per-bill query is summed
 * into overall sales and profit parameters. The button stays disabled from the click until the
 * viewer raises RenderingComplete, so a new request cannot start while a render is still running.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;

namespace LocalShopHelper.Reports
{
    public partial class saleFenXi : UserControl
    {
        public saleFenXi()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Re-enabled only in reportViewer1_RenderingComplete.
            button1.Enabled = false;
            // Cleared first so repeated clicks do not stack data sources under the same name.
            reportViewer1.LocalReport.DataSources.Clear();
            DateTime BeginTime = dateTimeSelect1.Value.Date;
            // The end becomes the last second of the chosen day, e.g. 22 Sep gives 22 Sep
            // 23:59:59. The queries then add one more second, so they keep rows before midnight of
            // the next day.
            DateTime EndTime = dateTimeSelect2.Value.Date + TimeSpan.Parse("23:59:59");
            DataTable dt = XS_Fenxi(BeginTime, EndTime);
            DataTable dtnew = new DataTable();
            dtnew.TableName = "kcprint";
            dtnew.Columns.Add("pru_Type", typeof(string));
            dtnew.Columns.Add("pru_pin", typeof(string));
            dtnew.Columns.Add("pru_name", typeof(string));
            dtnew.Columns.Add("pru_BackCount", typeof(decimal));
            dtnew.Columns.Add("pru_BackSum", typeof(decimal));
            dtnew.Columns.Add("pru_SaleCount", typeof(decimal));
            dtnew.Columns.Add("pru_SaleSum", typeof(decimal));
            dtnew.Columns.Add("pru_sixtyfold", typeof(decimal));
            dtnew.Columns.Add("pru_comst", typeof(decimal));
            foreach (DataRow row1 in dt.Rows)
            {
                // Column 0 holds a type id, and the report shows the first element returned for it
                // in place of the id.
                string[] st = ReportTools.GetTypeTopNameAndFullPath(Convert.ToInt32(row1[0]));
                dtnew.Rows.Add(st[0], row1[1], row1[2], row1[3], Convert.ToDouble(row1[4]).ToString("0.00"), Convert.ToDouble(row1[5]).ToString("0.00"), Convert.ToDouble(row1[6]).ToString("0.00"), Convert.ToDouble(row1[7]).ToString("0.00"), Convert.ToDouble(row1[8]).ToString("0.00"));
            }
            DataTable topSum = saleSum(BeginTime, EndTime);
            double allSale = 0, allProfit = 0;
            foreach (DataRow row in topSum.Rows)
            {
                // Columns 0 and 1 are the per-bill sales amount and profit from saleSum.
                allSale += Convert.ToDouble(row[0]);
                allProfit += Convert.ToDouble(row[1]);
            }
            // The report definition is chosen before the parameters are set, because those
            // parameters belong to this report.
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "LocalShopHelper.Reports.saleFanxi.rdlc";
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("AllSale", allSale.ToString()));
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("allIncom", allProfit.ToString()));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ReportTime", dateTimeSelect1.Value.ToString("yyyy年MM月dd日") + "至" + dateTimeSelect2.Value.ToString("yyyy年MM月dd日")));
            // "DataSet1" is the dataset name the data source is registered under for the report.
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", dtnew));
            this.reportViewer1.RefreshReport();
        }
        /// <summary>
        /// 销售分析
        /// </summary>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public DataTable XS_Fenxi(DateTime BeginTime, DateTime EndTime)
        {
            DataTable myDT = new DataTable();
            // Profit per product is sales minus sales cost, with returns reversed: returned cost
            // is added back and returned money is taken off.
            string Comstr = "SELECT pru_type, pru_pin, pru_name, BackCount, BackSum,  SaleCount, SaleSum, SaleCB,SaleSum-SaleCB+BackCB-BackSum as comst ";
            Comstr += " FROM (SELECT  product.pru_type,product.pru_pin,product.pru_name,  ";
            // Stored values are scaled by 100, so each is multiplied by 0.01. djtype 2 rows count
            // as returns and djtype 1 rows as sales.
            Comstr += " SUM(case DJ_title.djtype when 2 then DJ_Con.P_count*0.01 else 0.0 end ) AS BackCount, ";
            Comstr += " SUM(case DJ_title.djtype when 2 then CAST(DJ_Con.P_Danjia as DECIMAL)*0.01 * CAST(DJ_Con.P_count as DECIMAL)/100 * DJ_Con.Zhekou *0.01 else 0.0 end ) AS BackSum, ";
            Comstr += "   SUM(case DJ_title.djtype when 2 then CAST(DJ_Con.P_CBjia as DECIMAL)*0.01 * CAST(DJ_Con.P_count as DECIMAL) * 0.01 else 0.0 end) AS BackCB,  ";
            Comstr +="  SUM(case DJ_title.djtype when 1 then DJ_Con.P_count*0.01 else 0.0 end ) AS SaleCount,";
            // Example: P_Danjia 1250, P_count 200 and Zhekou 90 give 12.50 × 2 × 0.90 = 22.50.
            Comstr += " SUM(case DJ_title.djtype when 1 then CAST(DJ_Con.P_Danjia as DECIMAL)*0.01 * CAST(DJ_Con.P_count as DECIMAL)/100 * DJ_Con.Zhekou *0.01 else 0.0 end ) AS SaleSum, ";
            Comstr += "  SUM(case DJ_title.djtype when 1 then DJ_Con.P_CBjia * DJ_Con.P_count*0.01 * 0.01 else 0.0 end) AS SaleCB   FROM  DJ_Con INNER JOIN   DJ_title ON DJ_Con.DJ_pin = DJ_title.dj_pin INNER JOIN   product ON DJ_Con.P_ID = product.ID  ";
            // Only lines with status 0 are counted, and the results are grouped per product.
            Comstr += "  WHERE     (DJ_Con.status = 0) and DJ_title.djtype in (1,2) and DJ_title.Jiaoyi_time>=@BeginTime and DJ_title.Jiaoyi_time<datetime(@EndTime,'+1 second') GROUP BY  product.pru_type,product.pru_pin,product.pru_name) AS a";
            myDT = DBHelper.DBselect(Comstr, BeginTime, EndTime);            
            return myDT;
        }
        /// <summary>
        /// 实际销售
        /// </summary>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        private DataTable saleSum(DateTime BeginTime, DateTime EndTime)
        {
            // Sales bills give a positive amount, and returns give a negative amount with zero
            // profit. Profit is the bill total minus line cost, where both cost factors are scaled
            // by 100. Example: Zhongjinger 5000 with cost 3000 × 100 gives 50.00 − 30.00 = 20.00.
            string sql = " SELECT     CASE DJ_title.djtype WHEN 1 THEN DJ_title.Zhongjinger * 0.01 ELSE DJ_title.Zhongjinger * - 0.01 END AS 销售额,CASE DJ_title.djtype WHEN 1 THEN (DJ_title.Zhongjinger*0.01 - SUM(DJ_Con.P_CBjia * DJ_Con.P_count) * 0.0001) ELSE 0.0 END AS 利润, DJ_title.dj_pin";
            sql += " FROM    DJ_title LEFT OUTER JOIN DJ_Con ON DJ_title.dj_pin = DJ_Con.DJ_pin ";
            // Grouping by the bill makes each result row one bill. Its total is taken from the
            // header, not summed from the lines.
            sql += " WHERE     (DJ_Con.status = 0) AND (DJ_title.status = 0) AND (DJ_title.djtype IN (1, 2)) and DJ_title.Jiaoyi_time>=@BeginTime and DJ_title.Jiaoyi_time<datetime(@EndTime,'+1 second')  GROUP BY DJ_title.Zhongjinger, DJ_title.djtype, DJ_title.dj_pin ";
            return DBHelper.DBselect(sql, BeginTime, EndTime);
        }

        private void reportViewer1_RenderingComplete(object sender, Microsoft.Reporting.WinForms.RenderingCompleteEventArgs e)
        {
            button1.Enabled = true;
        }

        private void saleFenXi_Load(object sender, EventArgs e)
        {
            DateTimeClass.Add(dateTimeSelect1);
            DateTimeClass.Add(dateTimeSelect2);
        }
    }
}
