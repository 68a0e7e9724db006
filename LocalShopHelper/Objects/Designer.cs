/*
 * Prints a sales or stock bill as one narrow receipt page. Print_DataGridView must run first: it
 * stores the bill, its number, the discount text, the content table and the price flag in static
 * fields that setHeight and pd_PrintPage read later. PrintView then calls setHeight to size the
 * control to the receipt's expected height. It builds a PrintDocument whose custom paper size is
 * copied from that control size and sends it to the printer. pd_PrintPage draws the header, a
 * wrapped name plus a quantity line for each item, and the footer, then adds one to the bill's
 * print count in the database.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;
using grproLib;
using System;
using LocalShopHelper.Config;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;

namespace LocalShopHelper.Objects
{
    public partial class Designer : UserControl
    {
        #region 功能
        /// <summary>
        /// Bill content table from GetBillCon. Both setHeight and pd_PrintPage loop over its rows,
        /// so they throw a NullReferenceException until Print_DataGridView has set it.
        /// </summary>
        static DataTable dgv;
        /// <summary>
        /// Sum of the 合计 column, filled only for bill types that get price columns. The total
        /// pd_PrintPage prints is computed separately from quantity times unit price.
        /// </summary>
        static double sumall = 0;
        static BillBase Bill;
        /// <summary>
        /// Decides whether pd_PrintPage draws unit prices on item lines; Print_DataGridView sets it
        /// again for each bill.
        /// </summary>
        static bool isprintinprice;
        #endregion
        /// <summary>
        /// Rebuilt on every Print_DataGridView call and cleared first, so printing again does not
        /// duplicate columns.
        /// </summary>
        static List<BillColumn> billcolumns = new List<BillColumn>();
        /// <summary>
        /// The same font is used to measure in setHeight and to draw in pd_PrintPage, so the height
        /// estimate matches the lines actually printed.
        /// </summary>
        static Font RowFont = new Font("宋体", 9);
        static string danhao = "";
        /// <summary>
        /// Discount text for the footer; it is skipped when empty or equal to "默认".
        /// </summary>
        static string zhekou = "";
        /// <summary>
        /// Starts at 500 by 500; setHeight replaces both values before anything is printed.
        /// </summary>
        public Designer()
        {
            InitializeComponent();
            this.Width = 500;
            this.Height = 500;//先大后小
        }
        public void PrintView()
        {
            // Must run before LoadPrintSetting, because the paper size is copied from this.Width
            // and this.Height.
            setHeight();
            PrintDocument pd = LoadPrintSetting();
            PrintPreviewDialog pdPreview = new PrintPreviewDialog();
            pdPreview.Document = pd;
            // Print is called on the document directly, so the preview dialog is never shown and
            // the job goes straight to the printer.
            pdPreview.Document.Print();
        }
        private PrintDocument LoadPrintSetting()
        {
            PrintDocument pd = new PrintDocument();
            // PaperSize takes hundredths of an inch, so the control's width and height in pixels
            // are used as those units.
            PaperSize pageSize = new PaperSize("MyPage", this.Width, this.Height);
            pd.DefaultPageSettings.PaperSize = pageSize;
            pd.DefaultPageSettings.PaperSize.RawKind = 256;
            // The handler never sets HasMorePages, so the whole receipt always prints as a single
            // page.
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            return pd;
        }

        /// <summary>
        /// 单据打印（不考虑分页）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            int count = 0;
            int count2 = 0;//记录换行数
            float left = Appconfig.left;
            float top = Appconfig.top;
            int right = (int)Appconfig.width;
            // Printable width with the left margin removed from both sides; names, address and
            // footer text wrap at this width.
            int endwidth = (int)(right - left * 2);

            // Line height is taken from a one-character sample in the receipt font.
            SizeF s = e.Graphics.MeasureString("节", RowFont);
            float height = s.Height;

            int y = 13 * (int)height + Appconfig.heightadd + (int)top;
            float w = 0.0f;
            #region 账单元素
            double heji = 0.0;
            Brush brush = System.Drawing.Brushes.Black;
            System.Data.DataTable account = new System.Data.DataTable();
            account.Columns.Add("品名");
            account.Columns.Add("数量");
            account.Columns.Add("单位");
            account.Columns.Add("单价");
            foreach (DataRow dr in dgv.Rows)
            {
                DataRow row = account.NewRow();
                row["品名"] = dr["产品名称"];
                row["数量"] = dr["数量"];
                row["单位"] = dr["pru_DW"];
                row["单价"] = dr["单价"];
                account.Rows.Add(row);
                heji += Convert.ToDouble(dr["数量"]) * Convert.ToDouble(dr["单价"]);
                count++;
            }
            #endregion
            String printtitle = "";
            #region 页眉 商店名称 单号 品名 折扣品名 合计 时间 
            printtitle = Appconfig.shopname;
            int x1 = (int)left;
            int x2 = endwidth;

            SizeF si = e.Graphics.MeasureString(printtitle, RowFont);
            int titlewidth = (int)si.Width;
            // Centres the shop name: with right 200 and a title 80 wide, it is drawn at x = 60.
            e.Graphics.DrawString(printtitle, RowFont, Brushes.Black, (right - titlewidth) / 2, top);

            SizeF st = e.Graphics.MeasureString(printtitle, RowFont);
            height = st.Height;
            top += height;
            Pen p = new Pen(brush);
            Point p1 = new Point(x1, (int)top);
            Point p2 = new Point(x2, (int)top);
            e.Graphics.DrawLine(p, p1, p2);

            // A two-unit gap below each rule keeps the next text line off it.
            top += 2;
            String intro1 = "单号：" + danhao;

            e.Graphics.DrawString(intro1, RowFont, Brushes.Black, left, top);
            top += height;
            // Column positions right/5 and 3*right/5 are reused for each item's quantity and
            // price, so headings line up with values.
            e.Graphics.DrawString("数量", RowFont, brush, right / 5, top);
            e.Graphics.DrawString("单价", RowFont, brush, right / 5 * 3, top);
            top += height;

            Point numPoint1 = new Point((int)left, (int)top);
            Point numPoint2 = new Point(endwidth, (int)top);
            e.Graphics.DrawLine(p, numPoint1, numPoint2);         
            #endregion
            top += 2;

            #region 表项 品名占用2行之元素都+２
            foreach (DataRow dr in account.Rows)
            {
                string n = dr["品名"].ToString();
                SizeF ss = e.Graphics.MeasureString(n, RowFont);
                height = ss.Height;

                SizeF ssd = e.Graphics.MeasureString(n, RowFont);

                w = ssd.Width;
                // Ceiling of w/endwidth, done with integer division plus the remainder: w 250 and
                // endwidth 100 give 2 remainder 50, so 3 lines; w 200 gives exactly 2.
                int numline = (int)(w / endwidth);
                int yu = (int)w% endwidth;
                if (yu > 0)
                {
                    numline++;
                }
                using (SolidBrush drawBrush = new SolidBrush(Color.Black))
                {
                    // The rectangle is endwidth wide and numline lines tall, so DrawString wraps
                    // the name inside the print width; NoClip still draws text that runs past the
                    // rectangle.
                    e.Graphics.DrawString(n, RowFont, drawBrush, new Rectangle((int)left, (int)(top), endwidth, (int)height * numline), new StringFormat(StringFormatFlags.NoClip));
                }
                //换到下一行
                for (int i = 0; i < numline; i++)
                {
                    // Moves down by the name's wrapped height before its quantity line is drawn.
                    top += height; if (i != 0) { count2++; }//x行再xｋ行 不用＋
                }


                // Quantity, unit and (when printed) price go on the line below the wrapped name,
                // so each item takes at least two lines.
                e.Graphics.DrawString(dr["数量"].ToString() + " " + dr["单位"].ToString(), RowFont, Brushes.Black, right / 5, top);
                if (isprintinprice)
                {
                    e.Graphics.DrawString(dr["单价"].ToString(), RowFont, Brushes.Black, right / 5 * 3, top);
                }
                top += height;
            }
            #endregion
            #region 页脚 折扣 合计 时间

            // The discount line appears only when Print_DataGridView produced real discount text.
            if (zhekou.Length > 0 && zhekou != "默认")
            {
                e.Graphics.DrawString(zhekou, RowFont, brush, left, top);
                top += height;
            }
            // The total is formatted with two decimals, e.g. 12.5 prints as 12.50.
            String he = "合计：" + heji.ToString("0.00");
            e.Graphics.DrawString(he, RowFont, brush, left, top);
            top += height;

            Point npp1 = new Point((int)left, (int)top);
            Point npp2 = new Point(endwidth, (int)top);
            e.Graphics.DrawLine(p, npp1, npp2);
            p.Dispose();
            top += 2;
            // Current local time in the current culture's default format.
            String time = DateTime.Now.ToString();
            e.Graphics.DrawString(time, RowFont, brush, left, top);
            top += height;           
            String tel = "服务电话" + Appconfig.shopTel;
            e.Graphics.DrawString(tel, RowFont, brush, left, top);
            top += height;        
            String shopAddress = Appconfig.shopAddress;
            SizeF s2 = e.Graphics.MeasureString(shopAddress, RowFont);
           int w1 = (int)s2.Width;
          // Same ceiling count as item names, for the shop address; an empty address gives 0 lines
          // and no advance.
          int head=  w1 / endwidth;
          if (w1 % endwidth != 0)
          {
              head++;
          }
          using (SolidBrush drawBrush = new SolidBrush(Color.Black))
          {
              e.Graphics.DrawString(shopAddress, RowFont, drawBrush, new Rectangle((int)left, (int)(top), endwidth, (int)height * head), new StringFormat(StringFormatFlags.NoClip));
          }
          //换到下一行
          for (int i = 0; i < head; i++)
          {
              top += height;
              if (i != 0) { count2++; }//x行再xｋ行 不用＋
          }

          String footTip = Appconfig.footTip;
          SizeF s11 = e.Graphics.MeasureString(footTip, RowFont);
          int s1weight = (int)s11.Width;
          // The footer tip wraps the same way, one line per print width it spans.
          int foot = s1weight / endwidth;
          if (s1weight % endwidth != 0)
          {
              foot++;
          }
          using (SolidBrush drawBrush = new SolidBrush(Color.Black))
          {
              e.Graphics.DrawString(footTip, RowFont, drawBrush, new Rectangle((int)left, (int)(top), endwidth, (int)height * foot), new StringFormat(StringFormatFlags.NoClip));
          }
          //换到下一行
          for (int i = 0; i < foot; i++)
          {
              top += height;
              if (i != 0) { count2++; }//x行再xｋ行 不用＋
          }
         //更改打印数量
          string exestr = @"update DJ_title set printcount=printcount+1 where dj_pin=@d ";
             // Runs each time the page is rendered, so every printed copy adds one to printcount
             // for the bill whose number is in danhao.
             DBHelper.ExecuteNonQuery(exestr, danhao);
         #endregion

        }
        /// <summary>
        /// 打印单据
        /// </summary>
        /// <param name="_bill"></param>
        /// <param name="isprvw"></param>
        public void Print_DataGridView(BillBase _bill, bool isprvw)
        {
            Bill = _bill;
            danhao = Bill.BillPin.ToString();
            // Sale title plus, when discount is below 100, discount times 0.1 with two decimals
            // and 折: 85 appends "8.50折"; 100 or more appends nothing.
            zhekou = Bill.Title["Sale"].ToString()+(Bill.discount<100?(Bill.discount*0.1).ToString("0.00")+"折":"" );
            sumall = 0.0;
            dgv = _bill.GetBillCon();
            try
            {
                billcolumns.Clear();
                billcolumns.Add(new BillColumn("产品编码", "8"));
                billcolumns.Add(new BillColumn("产品名称", "13"));
                billcolumns.Add(new BillColumn("数量", "4"));
                // backout, Jump and Tune bills get no price or total columns, and sumall stays 0.
                if (_bill.BType != BillType.backout && Bill.BType != BillType.Jump && Bill.BType != BillType.Tune)
                {
                    billcolumns.Add(new BillColumn("单价", "5"));
                    billcolumns.Add(new BillColumn("合计", "5"));
                    foreach (DataRow item in dgv.Rows)
                    {
                        // double.Parse throws on an empty or non-numeric 合计. The catch below then
                        // shows the message, and isprintinprice keeps the value from the previous
                        // bill.
                        sumall += double.Parse(item["合计"].ToString());
                    }

                }
                // Stock bills print unit prices only when the user may see in-prices and asks
                // for them.
                if (_bill.BType == BillType.Stock || _bill.BType == BillType.StockReBack)
                {
                    if (ClassUser.LoginedUser.CanSeeInPrice)
                    {
                        // Asks the user; answering yes prints unit prices on the stock receipt.
                        isprintinprice = Util.YesNo_msgbox("是否打印单价");
                    }
                    else
                        isprintinprice = false;
                }
                else
                    isprintinprice = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Estimates the printed height before printing by measuring the same strings on the
        /// control's own Graphics.
        /// </summary>
        private void setHeight()
        {
            Graphics graphics = this.CreateGraphics();
            SizeF s = graphics.MeasureString("节", RowFont);
            float height = s.Height;

            // Base of 14 lines, plus the configured extra height and the top margin.
            int y = 14 * (int)height + Appconfig.heightadd + (int)Appconfig.top;

            int count = 0;
            int count2 = 0;
            float left = Appconfig.left;
            int right = (int)Appconfig.width;
            int endwidth = (int)(right - left * 2);//宽度　width-2*left
            float w = 0.0f;
            #region 
            double heji = 0.0;
            Brush brush = System.Drawing.Brushes.Black;
            System.Data.DataTable account = new System.Data.DataTable();
            account.Columns.Add("品名");
            account.Columns.Add("数量");
            account.Columns.Add("单位");
            account.Columns.Add("单价");
            foreach (DataRow dr in dgv.Rows)
            {
                DataRow row = account.NewRow();
                row["品名"] = dr["产品名称"];
                row["数量"] = dr["数量"];
                row["单位"] = dr["pru_DW"];
                row["单价"] = dr["单价"];
                account.Rows.Add(row);
                heji += Convert.ToDouble(dr["数量"]) * Convert.ToDouble(dr["单价"]);
                count++;
            }

            #endregion
            #region 表项 判断品名多少行
            foreach (DataRow dr in account.Rows)
            {
                string n = dr["品名"].ToString();

                SizeF ss = graphics.MeasureString(n, RowFont);
                height = ss.Height;

                SizeF ssd = graphics.MeasureString(n, RowFont);

                w = ssd.Width;
                // A name over one width adds 1 line, and each further width it spans adds one
                // more.
                float lines = w / endwidth;
                // A name 250 wide at endwidth 100 gives 2.5, then 3, so 2 extra lines; a name
                // within one width adds none.
                if (lines > 1)
                {
                    count2 += (int)Math.Ceiling(lines) - 1;
                }
            }
            #endregion

            #region 折扣+时间+地址
            string printtitle = Appconfig.shopAddress;
            SizeF si = graphics.MeasureString(printtitle, RowFont);
            // The address counts as 1 line, or as many lines as it wraps to when wider than the
            // print width; the footer likewise.
            if (si.Width > endwidth)
            {
                // The address counts as its wrapped line count when wider than endwidth, otherwise
                // as one line.
                count2 += (int)Math.Ceiling(si.Width / endwidth);
            }

            else
            { count2 += 1; }

            string footTip = Appconfig.footTip;
            SizeF sf = graphics.MeasureString(footTip, RowFont);
            // The footer tip is counted the same way as the address.
            if (sf.Width > endwidth)
            {
                count2 += (int)Math.Ceiling(sf.Width / endwidth);
            }

            else
            { count2 += 1; }
            graphics.Dispose();
            #endregion
            // Each item after the first adds two lines, for its name and its quantity. With height
            // 12, heightadd 0, top 10, 3 items and count2 4: 178 + 48 + 48 = 274. With no rows,
            // count - 1 is -1 and two lines are taken off.
            y = y + (count - 1) * (int)height*2 + count2 * (int)height;

            // The width comes from configuration; the height is the estimate, and LoadPrintSetting
            // copies both into the paper size.
            this.Width = (int)Appconfig.width;//这里实在表单前获取  实在表单打开后才执行分页的 
            this.Height = y;
        }
    }
}
