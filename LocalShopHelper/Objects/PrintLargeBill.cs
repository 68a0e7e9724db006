/*
 * Prints one bill through a GridppReport template loaded from the Report folder under the startup
 * path. The constructor attaches two report events. ReportInitialize caches the template's fields
 * by name, and ReportFetchRecord fills the detail grid from DJ_Con rows for the bill's pin.
 * ReportFetchRecord then fills the shop header from shopinformation and the title boxes from a
 * DJ_title query chosen by bill type. Print_DataGridView runs the report and then raises the
 * bill's stored print counter. copy and reg place gregn50.dll and grdes50.dll in the root of drive
 * C, copying or downloading them first, register both silently with Regsvr32, then print.
 */
using System;
using System.Collections.Generic;
using LocalShopHelper.DBTools;
using System.Data;
using System.Windows.Forms;
using grproLib;
using System.IO;
using LocalShopHelper.Config;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;


namespace LocalShopHelper.Objects
{
    public class PrintLargeBill
    {
        /// <summary>
        /// The bill being printed. Its BillPin keys every query, and its BType picks the header
        /// query.
        /// </summary>
        private BillBase bi;
        #region 票据所占空间大小
        private static BillBase Bill;
        #endregion
        #region 预览打印相关，插件调用
        private GridppReport Report;
        /// <summary>
        /// modelName is a template file name inside the Report folder next to the executable. The
        /// data handlers are only attached here, so the report reads its records later, when it is
        /// run.
        /// </summary>
        public PrintLargeBill(string modelName, BillBase bill)
        {
            bi = bill;
            Report = new GridppReport();
            Report.LoadFromFile(Application.StartupPath + @"\Report\" + modelName);
            Report.Initialize += new _IGridppReportEvents_InitializeEventHandler(ReportInitialize);
            Report.FetchRecord += new _IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecord);
        }
        /// <summary>
        /// 单号
        /// </summary>
        private IGRField djpin;
        /// <summary>
        /// 产品名称
        /// </summary>
        private IGRField productname;
        /// <summary>
        /// 产品编码
        /// </summary>
        private IGRField productpin;
        /// <summary>
        /// 原售价
        /// </summary>
        private IGRField saleprict;
        /// <summary>
        /// 单位
        /// </summary>
        private IGRField dw;
        /// <summary>
        /// 单价
        /// </summary>
        private IGRField price;
        /// <summary>
        /// 数量
        /// </summary>
        private IGRField number;
        /// <summary>
        /// 总计
        /// </summary>
        private IGRField sum;
        /// <summary>
        /// 获取打印的对象
        /// </summary>
        private void ReportInitialize()
        {
            // Looks up each template field once by name and caches it. ReportFetchRecord writes
            // through these references, so it relies on this handler having run first and on the
            // template defining every one of these names.
            djpin = Report.FieldByName("DJ_pin");
            productname = Report.FieldByName("产品名称");
            productpin = Report.FieldByName("产品编码");
            saleprict = Report.FieldByName("原售价");
            dw = Report.FieldByName("单位");
            price = Report.FieldByName("单价");
            number = Report.FieldByName("数量");
            sum = Report.FieldByName("合计");
        }
        /// <summary>
        /// 读取详细打印信息
        /// </summary>
        private void ReportFetchRecord()
        {
            //加载明细
            SQLiteCommand dsinfo = new SQLiteCommand();
            // Prices and quantities are stored as integers scaled by 100, so each is multiplied by
            // 0.01. For example, P_Danjia 1250 and P_count 300 give 单价 12.5, 数量 3 and 合计
            // 1250*0.01*300/100 = 37.5. The LEFT JOIN keeps lines whose product row is gone, and
            // those lines have null product columns.
            string sqlcom = "SELECT  DJ_Con.DJ_pin,product.pru_name as 产品名称, product.pru_pin as 产品编码, product.pru_saleprice*0.01 as 原售价,product.pru_DW, DJ_Con.P_Danjia*0.01 as 单价, DJ_Con.P_count*0.01 as 数量, cast(DJ_Con.P_Danjia*0.01*DJ_Con.P_count/100 as decimal(10,2)) as 合计 FROM DJ_Con LEFT OUTER JOIN product ON DJ_Con.P_ID = product.ID where DJ_Con.DJ_pin=@dj_pin order by DJ_Con.ID";
            // The bill pin is the value bound to @dj_pin.
            DataTable myDataSet = DBHelper.DBselect(sqlcom, bi.BillPin);
            for (int j = 0; j < myDataSet.Rows.Count; j++)
            {
                // The field values set between Append and Post make up one detail record. The loop
                // therefore adds one record per DJ_Con line, in DJ_Con.ID order.
                Report.DetailGrid.Recordset.Append();
                // double.Parse throws FormatException on an empty string, which is what a null
                // column becomes after ToString. For example, 原售价 on a line with no matching
                // product would throw. DJ_pin must also be numeric.
                djpin.AsFloat = double.Parse(myDataSet.Rows[j]["DJ_pin"].ToString());
                productname.AsString = myDataSet.Rows[j]["产品名称"].ToString();
                productpin.AsString = myDataSet.Rows[j]["产品编码"].ToString();
                saleprict.AsFloat = double.Parse(myDataSet.Rows[j]["原售价"].ToString());
                dw.AsString = myDataSet.Rows[j]["pru_DW"].ToString();
                price.AsFloat = double.Parse(myDataSet.Rows[j]["单价"].ToString());
                number.AsFloat = double.Parse(myDataSet.Rows[j]["数量"].ToString());
                sum.AsFloat = double.Parse(myDataSet.Rows[j]["合计"].ToString());
                Report.DetailGrid.Recordset.Post();
            }
            //加载票头信息
            dsinfo.CommandText = "select * from shopinformation";
            // Only the first shopinformation row is used, and an empty table throws
            // IndexOutOfRangeException.
            DataTable ds = DBHelper.DBselect(dsinfo);
            Report.ControlByName("shopname").AsStaticBox.Text = ds.Rows[0]["shopname"].ToString();
            Report.ControlByName("address").AsStaticBox.Text = ds.Rows[0]["address"].ToString();
            Report.ControlByName("tel").AsStaticBox.Text = ds.Rows[0]["telphone"].ToString();
            //加载表头信息
            DataTable dsb = new DataTable();
            // The branches below each test the same BType against a different member. For a type
            // none of them tests, the title boxes keep the template's text. If the bill pin is not
            // found under a branch's djtype, that branch throws on Rows[0].
            if (bi.BType == BillType.Sale)
            {
                // Sale and SaleReBack share this query over djtype 1 and 2. From_ID is joined to
                // the warehouse and To_ID to the client.
                string sql = "SELECT  DJ_title.ID, DJ_title.opt_name, DJ_title.Make_time, DJ_title.djtype, DJ_title.dj_pin, DJ_title.From_ID, DJ_title.To_ID, DJ_title.Zhongjinger, DJ_title.Zhekou, DJ_title.status, DJ_title.CanKao, DJ_title.Jiaoyi_time, DJ_title.printcount, DJ_title.sm, DJ_title.FanganID, DJ_title.sh_status, DJ_title.Active_s, DJ_title.sh_man, DJ_title.saleMan, clients.clientname AS ClientName, dzfangan.FANGAN_name AS Sale,Changku.changkuname FROM  DJ_title LEFT OUTER JOIN Changku ON DJ_title.From_ID = Changku.ID LEFT OUTER JOIN clients ON DJ_title.To_ID = clients.id LEFT OUTER JOIN dzfangan ON DJ_title.FanganID = dzfangan.ID where DJ_title.djtype in (1,2) and DJ_title.dj_pin=@dj_pin";
                dsb = DBHelper.DBselect(sql, bi.BillPin);
                Report.ControlByName("dj_pin").AsStaticBox.Text = dsb.Rows[0]["dj_pin"].ToString();
                Report.ControlByName("addtime").AsStaticBox.Text = dsb.Rows[0]["Jiaoyi_time"].ToString();
                // The stored printcount is raised only after printing, so the copy about to print
                // shows it plus one. For example, a stored 0 prints as 1.
                Report.ControlByName("printcount").AsStaticBox.Text = (Convert.ToInt32(dsb.Rows[0]["printcount"]) + 1).ToString();
                Report.ControlByName("clinetname").AsStaticBox.Text = dsb.Rows[0]["ClientName"].ToString();
                Report.ControlByName("cangku").AsStaticBox.Text = dsb.Rows[0]["changkuname"].ToString();
                // Only the sale branch fills the thanks box, taking it from the shopinformation
                // row read above.
                Report.ControlByName("thanks").AsStaticBox.Text = ds.Rows[0]["thanks"].ToString();
            }
            if (bi.BType == BillType.SaleReBack)
            {
                string sql = "SELECT  DJ_title.ID, DJ_title.opt_name, DJ_title.Make_time, DJ_title.djtype, DJ_title.dj_pin, DJ_title.From_ID, DJ_title.To_ID, DJ_title.Zhongjinger, DJ_title.Zhekou, DJ_title.status, DJ_title.CanKao, DJ_title.Jiaoyi_time, DJ_title.printcount, DJ_title.sm, DJ_title.FanganID, DJ_title.sh_status, DJ_title.Active_s, DJ_title.sh_man, DJ_title.saleMan, clients.clientname AS ClientName, dzfangan.FANGAN_name AS Sale,Changku.changkuname FROM  DJ_title LEFT OUTER JOIN Changku ON DJ_title.From_ID = Changku.ID LEFT OUTER JOIN clients ON DJ_title.To_ID = clients.id LEFT OUTER JOIN dzfangan ON DJ_title.FanganID = dzfangan.ID where DJ_title.djtype in (1,2) and DJ_title.dj_pin=@dj_pin";
                dsb = DBHelper.DBselect( sql, bi.BillPin);
                Report.ControlByName("dj_pin").AsStaticBox.Text = dsb.Rows[0]["dj_pin"].ToString();
                Report.ControlByName("addtime").AsStaticBox.Text = dsb.Rows[0]["Jiaoyi_time"].ToString();
                Report.ControlByName("printcount").AsStaticBox.Text = (Convert.ToInt32(dsb.Rows[0]["printcount"]) + 1).ToString();
                Report.ControlByName("clinetname").AsStaticBox.Text = dsb.Rows[0]["ClientName"].ToString();
                Report.ControlByName("cangku").AsStaticBox.Text = dsb.Rows[0]["changkuname"].ToString();
            }
            if (bi.BType == BillType.Stock)
            {
                // For Stock and StockReBack the roles flip: From_ID names the supplier in gying
                // and To_ID the receiving warehouse, over djtype 3 and 4.
                string sql = "SELECT  DJ_title.ID, DJ_title.opt_name, DJ_title.Make_time, DJ_title.djtype, DJ_title.dj_pin, DJ_title.From_ID, DJ_title.To_ID, DJ_title.Zhongjinger, DJ_title.Zhekou, DJ_title.status, DJ_title.CanKao, DJ_title.Jiaoyi_time, DJ_title.printcount, DJ_title.sm, DJ_title.FanganID, DJ_title.sh_status, DJ_title.Active_s, DJ_title.sh_man, DJ_title.saleMan, gying.compeny AS ClientName, Changku.changkuname FROM  DJ_title LEFT OUTER JOIN gying ON DJ_title.From_ID = gying.ID LEFT OUTER JOIN Changku ON DJ_title.To_ID = Changku.ID where DJ_title.djtype in (3,4) and DJ_title.dj_pin=@dj_pin";
                dsb = DBHelper.DBselect(sql, bi.BillPin);
                Report.ControlByName("dj_pin").AsStaticBox.Text = dsb.Rows[0]["dj_pin"].ToString();
                Report.ControlByName("addtime").AsStaticBox.Text = dsb.Rows[0]["Jiaoyi_time"].ToString();
                Report.ControlByName("printcount").AsStaticBox.Text = (Convert.ToInt32(dsb.Rows[0]["printcount"]) + 1).ToString();
                Report.ControlByName("clinetname").AsStaticBox.Text = dsb.Rows[0]["ClientName"].ToString();
                Report.ControlByName("cangku").AsStaticBox.Text = dsb.Rows[0]["changkuname"].ToString();
            }
            if (bi.BType == BillType.StockReBack)
            {
                string sql = "SELECT  DJ_title.ID, DJ_title.opt_name, DJ_title.Make_time, DJ_title.djtype, DJ_title.dj_pin, DJ_title.From_ID, DJ_title.To_ID, DJ_title.Zhongjinger, DJ_title.Zhekou, DJ_title.status, DJ_title.CanKao, DJ_title.Jiaoyi_time, DJ_title.printcount, DJ_title.sm, DJ_title.FanganID, DJ_title.sh_status, DJ_title.Active_s, DJ_title.sh_man, DJ_title.saleMan, gying.compeny AS ClientName, Changku.changkuname FROM  DJ_title LEFT OUTER JOIN gying ON DJ_title.From_ID = gying.ID LEFT OUTER JOIN Changku ON DJ_title.To_ID = Changku.ID where DJ_title.djtype in (3,4) and DJ_title.dj_pin=@dj_pin";
                dsb = DBHelper.DBselect( sql, bi.BillPin);
                Report.ControlByName("dj_pin").AsStaticBox.Text = dsb.Rows[0]["dj_pin"].ToString();
                Report.ControlByName("addtime").AsStaticBox.Text = dsb.Rows[0]["Jiaoyi_time"].ToString();
                Report.ControlByName("printcount").AsStaticBox.Text = (Convert.ToInt32(dsb.Rows[0]["printcount"]) + 1).ToString();
                Report.ControlByName("clinetname").AsStaticBox.Text = dsb.Rows[0]["ClientName"].ToString();
                Report.ControlByName("cangku").AsStaticBox.Text = dsb.Rows[0]["changkuname"].ToString();
            }
            if (bi.BType == BillType.Jump)
            {
                // Changku is joined twice. Changku_1, joined on To_ID, gives changkuname, and
                // Changku, joined on From_ID, gives FromWare.
                string sql = "SELECT  DJ_title.ID, DJ_title.opt_name, DJ_title.Make_time, DJ_title.djtype, DJ_title.dj_pin, DJ_title.From_ID, DJ_title.To_ID, DJ_title.Zhongjinger, DJ_title.Zhekou,  DJ_title.status, DJ_title.CanKao, DJ_title.Jiaoyi_time, DJ_title.printcount, DJ_title.sm, DJ_title.FanganID, DJ_title.sh_status, DJ_title.Active_s, DJ_title.sh_man,  DJ_title.saleMan, Changku_1.changkuname, Changku.changkuname AS FromWare FROM DJ_title LEFT OUTER JOIN  Changku ON DJ_title.From_ID = Changku.ID LEFT OUTER JOIN Changku AS Changku_1 ON DJ_title.To_ID = Changku_1.ID WHERE (DJ_title.djtype=5)  and DJ_title.dj_pin=@dj_pin";
                dsb = DBHelper.DBselect( sql, bi.BillPin);
                Report.ControlByName("dj_pin").AsStaticBox.Text = dsb.Rows[0]["dj_pin"].ToString();
                Report.ControlByName("addtime").AsStaticBox.Text = dsb.Rows[0]["Jiaoyi_time"].ToString();
                Report.ControlByName("printcount").AsStaticBox.Text = (Convert.ToInt32(dsb.Rows[0]["printcount"]) + 1).ToString();
                // The destination warehouse goes into the clinetname box and the source warehouse
                // into cangku.
                Report.ControlByName("clinetname").AsStaticBox.Text = dsb.Rows[0]["changkuname"].ToString();
                Report.ControlByName("cangku").AsStaticBox.Text = dsb.Rows[0]["FromWare"].ToString();
            }
            if (bi.BType == BillType.Tune)
            {
                // Tune joins only the To_ID warehouse, and the clinetname box is not filled.
                string sql = "SELECT DJ_title.ID, DJ_title.opt_name, DJ_title.Make_time, DJ_title.djtype, DJ_title.dj_pin, DJ_title.From_ID, DJ_title.To_ID, DJ_title.Zhongjinger, DJ_title.Zhekou,  DJ_title.status, DJ_title.CanKao, DJ_title.Jiaoyi_time, DJ_title.printcount, DJ_title.sm, DJ_title.FanganID, DJ_title.sh_status, DJ_title.Active_s, DJ_title.sh_man,  DJ_title.saleMan, Changku.changkuname AS ToWare FROM DJ_title LEFT OUTER JOIN  Changku ON DJ_title.To_ID = Changku.ID where DJ_title.djtype in (6,7) and DJ_title.dj_pin=@dj_pin";
                dsb = DBHelper.DBselect(  sql, bi.BillPin);
                Report.ControlByName("dj_pin").AsStaticBox.Text = dsb.Rows[0]["dj_pin"].ToString();
                Report.ControlByName("addtime").AsStaticBox.Text = dsb.Rows[0]["Jiaoyi_time"].ToString();
                Report.ControlByName("printcount").AsStaticBox.Text = (Convert.ToInt32(dsb.Rows[0]["printcount"]) + 1).ToString();
                Report.ControlByName("cangku").AsStaticBox.Text = dsb.Rows[0]["ToWare"].ToString();
            }
            if (bi.BType == BillType.backout)
            {
                // backout reads the same djtype 6 and 7 rows as Tune, but builds dj_pin as the
                // pin, a slash and printcount. For example, pin 1001 with printcount 2 shows as
                // 1001/2, and the plain pin is returned as pm.
                string sql = "SELECT     DJ_title.dj_pin as pm,DJ_title.ID, DJ_title.opt_name, DJ_title.Make_time, DJ_title.djtype, DJ_title.dj_pin||'/'||DJ_title.printcount as dj_pin, DJ_title.From_ID, DJ_title.To_ID, DJ_title.Zhongjinger, DJ_title.Zhekou,  DJ_title.status, DJ_title.CanKao, DJ_title.Jiaoyi_time, DJ_title.printcount, DJ_title.sm, DJ_title.FanganID, DJ_title.sh_status, DJ_title.Active_s, DJ_title.sh_man,  DJ_title.saleMan, Changku.changkuname AS ToWare FROM DJ_title LEFT OUTER JOIN  Changku ON DJ_title.To_ID = Changku.ID where DJ_title.djtype in (6,7) and DJ_title.dj_pin=@dj_pin";
                dsb = DBHelper.DBselect( sql, bi.BillPin);
                Report.ControlByName("dj_pin").AsStaticBox.Text = dsb.Rows[0]["dj_pin"].ToString();
                Report.ControlByName("addtime").AsStaticBox.Text = dsb.Rows[0]["Jiaoyi_time"].ToString();
                Report.ControlByName("printcount").AsStaticBox.Text = (Convert.ToInt32(dsb.Rows[0]["printcount"]) + 1).ToString();
                Report.ControlByName("cangku").AsStaticBox.Text = dsb.Rows[0]["ToWare"].ToString();
            }
            //条形码的绑定
            Report.ControlByName("Barcode1").AsBarcode.Text = bi.BillPin.ToString();
        }
        public void Print_DataGridView()//预览打印DataGridView列表函数
        {
            // The detail and header data come from the handlers attached in the constructor, which
            // supply the report while it runs.
            Report.Print(false);
            // The counter is raised after Print returns, which is why ReportFetchRecord adds one
            // when showing it.
            string sql = "update DJ_title set printcount=printcount+1 where DJ_pin=@pin";
            DBHelper.ExecuteNonQuery(sql,  bi.BillPin );
        }

        /// <summary>
        /// Makes sure gregn50.dll and grdes50.dll exist in the root of drive C, copying them from
        /// the startup folder or downloading them through a modal dialog, then calls reg. j records
        /// whether this call started a download. If it did, the second DLL and reg are skipped
        /// here. Once the downloaded file is in the startup folder, copy runs again, and that
        /// nested call is the one that reaches reg.
        /// </summary>
        private void copy()
        {
            int j = 0;
            try
            {
                string curpath = Directory.GetCurrentDirectory();
                if (!File.Exists("C:\\\\gregn50.dll"))
                {
                    if (File.Exists(Application.StartupPath + "\\gregn50.dll"))
                    {
                        File.Copy(Application.StartupPath + "\\gregn50.dll", "C:\\gregn50.dll");
                    }
                    else
                    {
                        // Both DLLs are queued in one download when gregn50.dll is missing from
                        // the startup folder.
                        List<string> ls = new List<string>();
                        ls.Add("http://updates.example/update/gregn50.dll");
                        ls.Add("http://updates.example/update/grdes50.dll");
                        j++;
                        downdll dd = new downdll(ls);

                        Form f = new Form();
                        f.Text = "正在下载打印控件";
                        f.ClientSize = new Size(571, 144);
                        f.ShowIcon = false;
                        f.Controls.Add(dd);
                        f.StartPosition = FormStartPosition.CenterScreen;
                        // ShowDialog blocks until the download form is closed, so the check below
                        // sees the result of the download.
                        f.ShowDialog();
                        if (File.Exists(Application.StartupPath + "\\gregn50.dll"))
                        {
                            // The nested call repeats every check from the start. If the file is
                            // still absent, nothing further happens in this call.
                            copy();
                        }
                    }
                }
                // This block is skipped when the call above started a download; the nested copy,
                // if it runs, checks grdes50.dll itself.
                if (j == 0 && !File.Exists("C:\\\\grdes50.dll"))
                {
                    if (File.Exists(Application.StartupPath + "\\grdes50.dll"))
                    {
                        File.Copy(Application.StartupPath + "\\grdes50.dll", "C:\\grdes50.dll");
                    }
                    else
                    {
                        List<string> ls = new List<string>();
                        ls.Add("http://updates.example/update/grdes50.dll");
                        j++;
                        downdll dd = new downdll(ls);

                        Form f = new Form();
                        f.Text = "正在下载打印控件";
                        f.ClientSize = new Size(571, 144);
                        f.ShowIcon = false;
                        f.Controls.Add(dd);
                        f.StartPosition = FormStartPosition.CenterScreen;
                        f.ShowDialog();
                        if (File.Exists(Application.StartupPath + "\\grdes50.dll"))
                        {
                            copy();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // finally runs even after an exception has been shown, so registration is still
                // attempted whenever no download was started.
                if (j == 0)
                { reg(); }
            }
        }

        /// <summary>
        /// Copies any DLL still missing from the root of drive C out of the startup folder.
        /// File.Copy throws FileNotFoundException when the source is absent, and the message box
        /// below reports it. Each DLL is then registered with Regsvr32 in silent mode, and the bill
        /// is printed.
        /// </summary>
        private void reg()
        {
            try
            {
                if (!File.Exists("C:\\\\gregn50.dll"))
                {
                    File.Copy(Application.StartupPath + "\\gregn50.dll", "C:\\gregn50.dll");
                }
                if (!File.Exists("C:\\\\grdes50.dll"))
                {
                    File.Copy(Application.StartupPath + "\\grdes50.dll", "C:\\grdes50.dll");
                }
                // The same Process object is started twice with different arguments. WaitForExit
                // makes the second registration begin only after the first has ended.
                Process p = new Process();
                p.StartInfo.FileName = "Regsvr32.exe";
                p.StartInfo.Arguments = @"/s C:\gregn50.dll";
                p.Start();
                p.WaitForExit();
                p.StartInfo.Arguments = @"/s C:\grdes50.dll";
                p.Start();
                p.WaitForExit();
                p.Dispose();
                // Printing starts only after both registrations have finished, and any exception
                // from copying, registering or printing ends in the message box below.
                Print_DataGridView();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        
    }
}
