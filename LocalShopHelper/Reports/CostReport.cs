/*
 * Builds a cost report for one outlet. On load it runs the stored query and rebuilds each result
 * row into a "kcprint" table, adding type names from ReportTools. It then binds that table as
 * DataSet1 of the embedded chenben.rdlc report, with the outlet name as the title.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.DBTools;

namespace LocalShopHelper.Reports
{
    public partial class CostReport :UserControl
    {
        private string sotext;  //库存语句
        private string storageName;  //网点名称
        public CostReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The query must return columns named pru_type, pru_inprice and pru_comst. It must also
        /// return the pru_pin, pru_name, pru_unit and pru_kc values at positions 2, 1, 3 and 4,
        /// because the load handler reads them by index.
        /// </summary>
        public CostReport(string Sqltxt, string wdname)
        {
            InitializeComponent();
            sotext = Sqltxt;
            storageName = wdname;
        }
        private void CostReport_Load(object sender, EventArgs e)
        {
            storageName = "网点：" + storageName;
            this.reportViewer1.LocalReport.DataSources.Clear();  //先清空数据
            DataTable dt = DBHelper.DBselect(sotext);
            DataTable dt1 = new DataTable();
            dt1.TableName = "kcprint";
            dt1.Columns.Add("Master_name", typeof(string));
            dt1.Columns.Add("Sub_name", typeof(string));
            dt1.Columns.Add("pru_pin", typeof(string));
            dt1.Columns.Add("pru_name", typeof(string));
            dt1.Columns.Add("pru_kc", typeof(decimal));
            dt1.Columns.Add("pru_unit", typeof(string));
            dt1.Columns.Add("pru_inprice", typeof(decimal));
            dt1.Columns.Add("pru_comst", typeof(decimal));
            foreach (DataRow dr in dt.Rows)
            {
                string[] str = Reports.ReportTools.GetTypeTopNameAndFullPath(Convert.ToInt32(dr["pru_type"]));
                // pru_inprice is stored multiplied by 100, so 1250 becomes "12.50", while
                // pru_comst is only formatted; the "0.00" strings are converted into the decimal
                // columns when the row is added.
                dt1.Rows.Add(str[0], str[1], dr[2],dr[1],dr[4],dr[3],(Convert.ToDouble(dr["pru_inprice"])*0.01).ToString("0.00") ,Convert.ToDouble(dr["pru_comst"]).ToString("0.00"));
            }
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "LocalShopHelper.Reports.chenben.rdlc";  //显示哪一个报表
             // The embedded resource is set first because the ReportTitle parameter belongs to
             // that report definition.
             reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ReportTitle", storageName));
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", dt1));  //报表中(reportviewer.dataset1)
            this.reportViewer1.RefreshReport();
        }
    }
}
