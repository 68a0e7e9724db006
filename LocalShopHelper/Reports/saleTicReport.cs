/*
 * Builds a sales commission report inside a user control. The user picks a date range and one of
 * three modes, and the count button queries the sales documents, fills reportViewer1's local
 * report and passes the date range as the Timesub parameter. The chosen mode and a percentage live
 * in the Sale section of DataConfig.ini: saleset reads and repairs them on load, and salesave
 * writes them back before each run. The button stays disabled from the click until
 * RenderingComplete fires. The settings icon is shown only in the per-product mode, and its click
 * is passed to outside handlers through ViewTicSet.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Objects;
using System.IO;
using LocalShopHelper.Tools;
namespace LocalShopHelper.Reports
{
    public partial class saleTicReport : UserControl
    {


       
        public saleTicReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 查询销售提成报表
        /// </summary>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public DataTable[] SaleTic(DateTime BeginTime, DateTime EndTime)
        {

            // Slot 0 holds per-line commission rows and slot 1 per-document totals; button1_Click
            // binds them to DataSet1 and DataSet2 in that order.
            DataTable[] dt = new DataTable[2];

          // One row per document line with ticvalue above 0, taken from status-0 documents of
          // djtype 1 (kept positive) or 2 (negated). Stored values are divided by 100 here.
          // tictype 0 multiplies the rate by the quantity; tictype 1 takes the rate as a percent
          // of quantity × Zhekou/100 × price. Example: ticvalue 500, P_count 200, Zhekou 90,
          // P_Danjia 1000 gives saleSum 2 × 0.9 × 10 = 18, and tictype 1 gives 0.90 (5% of 18).
          // Any other tictype gives 0.
          string saleTic = "" +
"SELECT     users.username AS TicMan, product.pru_name, CASE DJ_title.djtype WHEN 1 THEN DJ_Con.P_count * 0.01 ELSE DJ_Con.P_count * -0.01 END AS pru_SaleCount, " +
"  CASE DJ_title.djtype WHEN 1 THEN   CAST(CASE DJ_Con.tictype WHEN 0 THEN DJ_Con.ticvalue * 0.01 * CAST(DJ_Con.P_count as decimal)  " +
" * 0.01 WHEN 1 THEN DJ_Con.ticvalue * 0.01 * DJ_Con.P_count / 100 * DJ_Con.Zhekou / 100 * DJ_Con.P_Danjia / 100 * 0.01 ELSE 0 END AS decimal(10, 2))  " +
" else    CAST(CASE DJ_Con.tictype WHEN 0 THEN DJ_Con.ticvalue * -0.01 * CAST(DJ_Con.P_count as decimal)* 0.01 WHEN 1 THEN DJ_Con.ticvalue * -0.01 * DJ_Con.P_count / 100 * DJ_Con.Zhekou / 100 * DJ_Con.P_Danjia / 100 * 0.01 ELSE 0 END AS decimal(10, 2)) end AS pru_TicSum,CASE DJ_title.djtype WHEN 1 THEN CAST(CAST( DJ_Con.P_count as decimal) * 0.01 * DJ_Con.Zhekou / 100 * DJ_Con.P_Danjia * 0.01 AS decimal(10, 2)) ELSE  CAST(CAST(DJ_Con.P_count as decimal) * -0.01 * DJ_Con.Zhekou / 100 * DJ_Con.P_Danjia * 0.01 AS decimal(10, 2)) end AS saleSum, DJ_title.dj_pin " +
" FROM users INNER JOIN DJ_title ON users.ID = DJ_title.saleMan INNER JOIN DJ_Con ON DJ_title.dj_pin = DJ_Con.DJ_pin INNER JOIN product ON DJ_Con.P_ID = product.ID " +
" WHERE  (DJ_Con.ticvalue > 0) and dj_title.djtype in (1,2) and DJ_title.Jiaoyi_time>=@BeginTime and DJ_title.Jiaoyi_time<datetime(@EndTime,'+1 second') and DJ_title.status=0";





           // Groups by document and salesperson: 销售额 comes from the document's Zhongjinger, and 提成
           // sums the same per-line formulas as above. There is no ticvalue filter, so the totals
           // include every line.
           string Gou = "" +
"SELECT  users.username as 导购,DJ_title.dj_pin,case DJ_title.djtype when 1 then CAST(DJ_title.Zhongjinger as decimal) * 0.01 else CAST(DJ_title.Zhongjinger as decimal) * -0.01 end  as 销售额,case DJ_title.djtype when 1 then cast(SUM(  case DJ_Con.tictype when 0 then  DJ_Con.ticvalue*0.01*DJ_Con.P_count/100 when 1 then DJ_Con.ticvalue*0.01*0.01*DJ_Con.P_count/100*DJ_Con.Zhekou/100*DJ_Con.P_Danjia/100 else 0 end) as decimal(10,2)) else cast(SUM(  case DJ_Con.tictype when 0 then  DJ_Con.ticvalue*0.01*DJ_Con.P_count*-0.01 when 1 then DJ_Con.ticvalue*0.01*-0.01*DJ_Con.P_count/100*DJ_Con.Zhekou/100*DJ_Con.P_Danjia/100 else 0 end) as decimal(10,2)) end as 提成 " +
" FROM  DJ_title INNER JOIN" +
" DJ_Con ON DJ_title.dj_pin = DJ_Con.DJ_pin INNER JOIN" +
" users ON DJ_title.saleMan = users.ID" +
" where  DJ_title.Jiaoyi_time>=@BeginTime and DJ_title.Jiaoyi_time<datetime(@EndTime,'+1 second') and dj_title.djtype in (1,2) and DJ_title.status=0" +
" group by users.username, DJ_title.Zhongjinger,DJ_title.dj_pin,DJ_title.djtype";
            // The upper bound is compared against datetime(@EndTime,'+1 second'), so rows stamped
            // within the final second are still counted.
            dt[0] = DBHelper.DBselect(saleTic,BeginTime,EndTime);
            dt[1] = DBHelper.DBselect(Gou, BeginTime, EndTime);
            return dt;
        }
        /// <summary>
        /// 统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Re-enabled only in reportViewer1_RenderingComplete, so repeated clicks cannot start
            // a second run while one is rendering.
            button1.Enabled = false;
            // Stores the current mode and percentage first, so the next load restores them even if
            // the query below throws.
            salesave();
            // Clears the previous run's sources, since the two modes bind different sets.
            reportViewer1.LocalReport.DataSources.Clear();
            DateTime begintime = dateTimeSelect1.Value.Date;
            // The end is pushed to 23:59:59 of the chosen day. For example, a value of 10:15 on
            // some day becomes 23:59:59 of that day, so the whole last day is included.
            DateTime endtime = dateTimeSelect2.Value.Date + TimeSpan.Parse("23:59:59");
            if (radioButton1.Checked == true)
            {
                DataTable[] dt = this.SaleTic(begintime, endtime);

                reportViewer1.LocalReport.ReportEmbeddedResource = "LocalShopHelper.Reports.SaleTic.rdlc";

                this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dt[0]));

                this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", dt[1]));

            }
            else
            {
                // Per document: salesperson, signed sales amount, document pin and signed cost
                // summed from P_CBjia × P_count. The loops below read sales at index 1 and cost at
                // index 3, so the column order here must stay as is.
                String pf = "" +
"SELECT     users.username AS 导购,case DJ_title.djtype when 1 then CAST(DJ_title.Zhongjinger as decimal) * 0.01  else  CAST(DJ_title.Zhongjinger as decimal) * -0.01 end  AS 销售额, DJ_title.dj_pin, " +
" case DJ_title.djtype when 1 then CAST(SUM(DJ_Con.P_CBjia*0.01 *DJ_Con.P_count*0.01 ) AS decimal(10, 2)) else  -CAST(SUM(DJ_Con.P_CBjia*0.01 *DJ_Con.P_count*0.01 ) AS decimal(10, 2)) end AS 成本" +
" FROM         DJ_title INNER JOIN " +
"                      DJ_Con ON DJ_title.dj_pin = DJ_Con.DJ_pin INNER JOIN " +
"                      users ON DJ_title.saleMan = users.ID WHERE  DJ_title.Jiaoyi_time>=@BeginTime and DJ_title.Jiaoyi_time<datetime(@EndTime,'+1 second') and" +
"     (DJ_title.djtype IN (1, 2)) AND (DJ_title.status = 0) GROUP BY users.username, DJ_title.Zhongjinger, DJ_title.dj_pin,DJ_title.djtype";
                reportViewer1.LocalReport.ReportEmbeddedResource = "LocalShopHelper.Reports.SaleTicpf.rdlc";
                DataTable dtyj = DBHelper.DBselect(pf, begintime,endtime);
                // Reshapes each document row into salesperson, sales, profit and commission for
                // the DataSet2 source bound below.
                DataTable dtnew=new DataTable();
                dtnew.Columns.Add("导购", typeof(string));
                dtnew.Columns.Add("销售额", typeof(decimal));
                dtnew.Columns.Add("利润", typeof(decimal));
                dtnew.Columns.Add("提成", typeof(decimal));
                double  num=0;
                // If TryParse fails, num stays 0, so every commission becomes 0.00.
                double.TryParse(textbox1.Text,out num);
                if (radioButton2.Checked == true)
                {
                    double sales;
                    double cost;
                    foreach (DataRow dr in dtyj.Rows)
                    {
                        sales = Convert.ToDouble(dr[1]);
                        cost = Convert.ToDouble(dr[3]);
                        // Profit mode: for example, sales 200, cost 150 and num 5 give profit
                        // 50.00 and commission 2.50. The "0.00" strings are converted to the
                        // decimal column type by the DataTable.
                        dtnew.Rows.Add(dr[0], dr[1], (sales - cost).ToString("0.00"), (((sales- cost) * num)/ 100.0).ToString("0.00"));
                    }
                }
                else
                {
                    double sales;
                    double cost;
                    foreach (DataRow dr in dtyj.Rows)
                    {
                        sales = Convert.ToDouble(dr[1]);
                        cost = Convert.ToDouble(dr[3]);
                        // Sales mode (radioButton3, or any other state where neither of the first
                        // two is checked): the percentage applies to the sales amount, so the same
                        // row gives 10.00.
                        dtnew.Rows.Add(dr[0], dr[1], (sales - cost).ToString("0.00"), (((sales ) * num) / 100.0).ToString("0.00"));
                    }
                }
                this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", dtnew));
              


            }
            // Both report definitions receive the range as a single text parameter, formatted from
            // the begin and end dates.
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Timesub", begintime.ToString("yyyy年MM月dd日") + "至" + endtime.ToString("yyyy年MM月dd日")));
            reportViewer1.RefreshReport();

        }

        private void reportViewer1_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Ends the disabled period started in button1_Click.
            button1.Enabled = true;
        }

        private void saleTicReport_Load(object sender, EventArgs e)
        {
            // The radio buttons and percentage are restored before the date selectors are
            // registered with DateTimeClass.
            saleset();
            DateTimeClass.Add(dateTimeSelect1);
            DateTimeClass.Add(dateTimeSelect2);
        }
        private void saleset()
        {
            try
            {
                IniFile ini = new IniFile("DataConfig.ini");
                // When the file is missing, both keys are seeded with "0" before they are read.
                if (!File.Exists("DataConfig.ini"))
                {
                    ini.WriteValue("Sale", "Type", "0");
                    ini.WriteValue("Sale", "num", "0");
                }
                string Type = ini.GetString("Sale", "Type", "");
                string num = ini.GetString("Sale", "num", "");

               
                // An empty Type is written back as "0" and re-read, so the switch below always
                // sees a stored value.
                if(Type.Length == 0)
                {
                    ini.WriteValue("Sale", "Type", "0");
                    Type = ini.GetString("Sale", "Type", "");
                }
                else
                {
                    // Only "0", "1" and "2" are accepted; any other value is reset to "0".
                    switch (Type)
                    {
                        case "0"://按产品
                        case "1"://按利润
                        case "2"://按销售额
                            break;
                        default:
                            ini.WriteValue("Sale", "Type", "0");
                            Type = ini.GetString("Sale", "Type", "");
                            break;
                    }
                }
                // An empty num, or one with characters other than digits and dots, is replaced by
                // "0".
                if (num.Length == 0||(num.Length!=0&&!Utools.strMatch("^[0-9.]+$", num)))
                {
                    ini.WriteValue("Sale", "num", "0");
                    num = ini.GetString("Sale", "num", "");
                }
                // Setting Checked raises radioButton1_CheckedChanged, which switches between the
                // percentage controls and the settings icon.
                switch (Type)
                {
                    case "0":
                        this.radioButton1.Checked = true;
                        this.radioButton2.Checked = false;
                        this.radioButton3.Checked = false;
                        break;
                    case "1":
                        radioButton1.Checked = false;
                        this.radioButton2.Checked = true;
                        this.radioButton3.Checked = false;
                        break;
                    case "2":
                        this.radioButton1.Checked = false;
                        this.radioButton2.Checked = false;
                        this.radioButton3.Checked = true;
                        break;
                }
                this.textbox1.Text = num;
              
            }
            catch (Exception ex)
            {
                // Any failure in reading or writing the ini is shown in a message box, and the
                // designer defaults stay in place.
                Util.Error_msgbox("销售报表配置文件错误," + ex.Message);
            }  
        }
        /// <summary>
        /// 保存销售报表配置文件
        /// </summary>
        private void salesave()
        {
            string Type="";
            // Maps the mode to the same "0"/"1"/"2" codes that saleset accepts; if no radio button
            // is checked, the value falls through to "2".
            if (this.radioButton1.Checked == true)
            {
               
                Type = "0";
            }
            else if (this.radioButton2.Checked == true)
            {
               
                Type = "1";
            }
            else
            {
               
                Type = "2";
            }
            IniFile ini = new IniFile("DataConfig.ini");
            ini.WriteValue("Sale", "Type", Type);
            // The percentage is saved even in per-product mode, where the box is hidden.
            ini.WriteValue("Sale", "num", this.textbox1.Text.Trim());
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Because the three radio buttons share one container, this also fires when
            // radioButton1 is unchecked, so one handler covers all modes.
            this.label1.Visible = !this.radioButton1.Checked;
            this.textbox1.Visible = !this.radioButton1.Checked;
            this.icoButton1.Visible = this.radioButton1.Checked;
        }


        /// <summary>
        /// 引发设置
        /// </summary>
        public event EventHandler ViewTicSet;
        
        /// <summary>
        /// 只允许输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textbox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key is tested alone; inside the character class \b matches the backspace
            // character, so deleting still works while other keys are dropped.
            if (!Utools.strMatch(@"^[\b0-9.]+$", e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        private void icoButton1_Click(object sender, EventArgs e)
        {
            // With no subscribers, a click on the settings icon does nothing.
            if (ViewTicSet != null)
            {
                ViewTicSet(sender, e);
            }
        }
    }
}
