/*
 * Prints the stock list of one outlet. On load it runs the given query and rebuilds each row into
 * a "kcprint" table with top and sub type names from ReportTools. It then binds the table as
 * DataSet1 of the embedded kuCun.rdlc report, titled with the outlet name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.DBTools;

namespace LocalShopHelper.Reports
{
    public partial class printKC : UserControl
    {
        private string inStr;
        private string title;
        /// <summary>
        /// Read only during load, so it must be set after construction and before the control
        /// loads; if left false, every purchase price prints as 0.00.
        /// </summary>
        public bool IsDisplayInprice;  //是否显示进货单价
        public printKC()
        {
            InitializeComponent();
        }
        public printKC(string sqlIncommondtext,string wdName)
        {
            InitializeComponent();
            inStr = sqlIncommondtext;
            title = wdName + "的库存";
        }
        private void printKC_Load(object sender, EventArgs e)
        {
            DataTable sourceTable = DBHelper.DBselect(inStr);
            DataTable dt = new DataTable();
            dt.TableName = "kcprint";   //必须初始化该表名
            dt.Columns.Add("Master_name", typeof(string));
            dt.Columns.Add("Sub_name", typeof(string));
            dt.Columns.Add("pru_pin", typeof(string));
            dt.Columns.Add("pru_name", typeof(string));
            dt.Columns.Add("pru_kc", typeof(decimal));
            dt.Columns.Add("pru_inprice", typeof(decimal));
            dt.Columns.Add("pru_Sale", typeof(decimal));
            dt.Columns.Add("pru_unit", typeof(string));
            foreach (DataRow dr in sourceTable.Rows)
            {
                string[] str = ReportTools.GetTypeTopNameAndFullPath(Convert.ToInt32(dr["pru_type"]));
                // pcount, pru_inprice and pru_saleprice are stored multiplied by 100: a pcount of
                // 1250 prints as 12.5 units and a price of 399 as 3.99.
                dt.Rows.Add(str[0], str[1], dr["pru_pin"], dr["pru_name"],(Convert.ToInt32(dr["pcount"])*0.01),IsDisplayInprice? (Convert.ToInt32(dr["pru_inprice"]) * 0.01).ToString("0.00"):"0.00",
                    (Convert.ToInt32(dr["pru_saleprice"])*0.01).ToString("0.00"),dr["pru_Dw"]);
            }
             reportViewer1.LocalReport.ReportEmbeddedResource = "LocalShopHelper.Reports.kuCun.rdlc";  //显示哪一个报表
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ReportTitle",title));  //设置参数
             reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", dt));  //报表中(reportviewer.dataset1)
             reportViewer1.RefreshReport();
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }



    }
}
