/*
 * Holds one bill of any BillType (Sale, SaleReBack, Stock, StockReBack, Jump, Tune, backout), both
 * as rows in the DJ_title and DJ_Con tables and as a DataGridViewRow that shows the bill's header
 * in a grid. Loading runs the query from GetBillSql and passes the row to BillBaseinit, which
 * copies its columns into Title and the typed fields and builds the row's cells. SaveBill gives a
 * new bill a pin, writes the header, posts money through JiZhang and supplier balances, moves
 * warehouse stock through WriteKC and writes each line. SetToDisable reverses those stock moves
 * and balances for a saved bill. Amounts are stored as integers and shown divided by 100; BillCon
 * and print show or print the stored lines.
 */
using System;
using System.Collections.Generic;
using LocalShopHelper.DBTools;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.Tools;
using LocalShopHelper.Config;

namespace LocalShopHelper.Objects
{
    /// <summary>
    /// The cells built in BillBaseinit show the pin with its print count, the operator, the type,
    /// the type-specific columns, the business date and the note. A bill made with the
    /// parameterless constructor has no cells, no Title entries and no SmTextCell; the caller fills
    /// it in and writes it with SaveBill, which needs BillPin to be 0.
    /// </summary>
    public class BillBase : System.Windows.Forms.DataGridViewRow
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public int ID;
        /// <summary>
        /// 操作员名
        /// </summary>
        public string optname;
        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime BusinessTime;
        /// <summary>
        /// 开单时间
        /// </summary>
        public DateTime MakeTime;
        /// <summary>
        /// 单据类型
        /// </summary>
        public BillType BType;
        /// <summary>
        /// 单据编号
        /// </summary>
        public long BillPin;
        /// <summary>
        /// 发货_ID
        /// </summary>
        public int From_ID;
        /// <summary>
        /// 收货方_ID
        /// </summary>
        public int To_ID;
        /// <summary>
        /// 总价
        /// </summary>
        public int AllMoney;
        /// <summary>
        /// 折扣指
        /// </summary>
        public int discount;
        /// <summary>
        /// 状态，0为正常，1为报废
        /// </summary>
        public int status;
        /// <summary>
        /// 参考信息
        /// </summary>
        public string CanKao;
        /// <summary>
        /// 打印次数
        /// </summary>
        public int PrintCount;
        /// <summary>
        /// 说明
        /// </summary>
        public string sm;
        /// <summary>
        /// 方案ID
        /// </summary>
        public int FangAnID;
        /// <summary>
        /// 收货状态1为已收货，0为未收货
        /// </summary>
        public int sh_status;
        /// <summary>
        /// 收货金额
        /// </summary>
        public int Active_s;
        /// <summary>
        /// 收货人
        /// </summary>
        public string sh_man;
        /// <summary>
        /// 营业员，该字段暂时未启用
        /// </summary>
        public int saleMan;
        /// <summary>
        /// Kept as a field so SetToDisable can replace the shown note after it writes the void
        /// message; only BillBaseinit creates it.
        /// </summary>
        private DataGridViewTextBoxCell SmTextCell;

        /// <summary>
        /// SaveBill writes one DJ_Con row for each entry, in list order, and RemoveItem drops an
        /// entry by product ID.
        /// </summary>
        public List<BillRow> Items
        {
            get
            {
                return _Items;
            }
        }

        private List<BillRow> _Items = new List<BillRow>();

        /// <summary>
        /// 获取的单据信息数据
        /// </summary>
        public  Dictionary<string, object> Title = new Dictionary<string, object>();
        /// <summary>
        /// 根据指定单号，构影单据，如果存在此单号，则获取数据
        /// </summary>
        /// <param name="pin">单号</param>
        public BillBase(string pin)
        {

            // The leading digit of the pin is the bill type, which is how GetBillPin builds pins
            // (type 1 starts at 1000001). That type selects the query from GetBillSql.
            BillType b = (BillType)int.Parse(pin.Substring(0, 1));
            // Every query from GetBillSql already ends in a WHERE clause, so the pin filter is
            // joined with "and".
            string Sql = GetBillSql(b) + " and DJ_title.dj_pin=@i";
            // Rows[0] throws if no bill has this pin. A pin that is not all digits fails earlier,
            // in int.Parse or long.Parse.
            DataRow Dr = DBHelper.DBselect(Sql, long.Parse(pin)).Rows[0];
            BillBaseinit(Dr);
        }
        /// <summary>
        /// 根据已知的数据行对象构建对象
        /// </summary>
        /// <param name="dr">单据信息数据行</param>
        public BillBase(DataRow dr)
        {
            BillBaseinit(dr);
        }
        /// <summary>
        /// Filled by the first BillCon call and reused by later calls without querying again, so
        /// lines written afterwards are not shown by this object.
        /// </summary>
        private  DataTable condt;
      
        private void BillBaseinit(DataRow Dr)
        {
            // Every column of the row is copied into Title. Dictionary.Add throws on a repeated
            // name, so this must run once per object; only the constructors call it.
            foreach (DataColumn dc in Dr.Table.Columns)
            {
                Title.Add(dc.ColumnName, Dr[dc.ColumnName]);
            }
            // The reads below need every header column from GetBillSql to be present. A DBNull in
            // a numeric column fails Convert.ToInt32, and a DBNull in Make_time or Jiaoyi_time
            // fails the DateTime cast.
            ID = Convert.ToInt32(Title["ID"]);
            optname = Title["opt_name"].ToString().Trim();
            MakeTime = (DateTime)Title["Make_time"];
            BType = (BillType)Convert.ToInt32(Title["djtype"]);
            BillPin = Convert.ToInt64(Title["dj_pin"]);
            From_ID = Convert.ToInt32(Title["From_ID"]);
            To_ID = Convert.ToInt32(Title["To_ID"]);
            AllMoney = Convert.ToInt32(Title["Zhongjinger"]);
            discount = Convert.ToInt32(Title["Zhekou"]);
            status = Convert.ToInt32(Title["status"]);
            CanKao = Title["CanKao"].ToString();
            BusinessTime = (DateTime)Title["Jiaoyi_time"];
            PrintCount = Convert.ToInt32(Title["printcount"]);
            sm = Title["sm"].ToString();
            FangAnID = Convert.ToInt32(Title["FanganID"]);
            sh_status = Convert.ToInt32(Title["sh_status"]);
            Active_s = Convert.ToInt32(Title["Active_s"]);
            sh_man = Title["sh_man"].ToString();
            // A voided bill (status 1) is drawn in the system control colour, the same greying
            // that SetToDisable applies.
            if (status == 1)
            {
                DefaultCellStyle.ForeColor = System.Drawing.SystemColors.Control;
            }
            DataGridViewTextBoxCell pinCell = new DataGridViewTextBoxCell();
            DataGridViewTextBoxCell typeCell = new DataGridViewTextBoxCell();
            DataGridViewTextBoxCell optCell = new DataGridViewTextBoxCell();
            // Shows the pin and the print count: pin 1000005 printed twice reads "1000005/2".
            pinCell.Value = BillPin.ToString() + '/' + PrintCount.ToString();
            optCell.Value = optname;
            typeCell.Value= Util.GetEnumName(BType);
            Cells.AddRange(new DataGridViewCell[] { pinCell, optCell, typeCell });
            // Sale types add warehouse, client, discount plan and total. The type cell is green
            // for the forward bill and red for its return.
            if (BType == BillType.Sale||BType ==BillType.SaleReBack)
            {
                if (BType == BillType.Sale)
                {
                    typeCell.Style.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    typeCell.Style.ForeColor = System.Drawing.Color.Red;
                }
                DataGridViewTextBoxCell clientCell, planCell, totalCell, wareCell;
                clientCell = new DataGridViewTextBoxCell();
                planCell = new DataGridViewTextBoxCell();
                totalCell = new DataGridViewTextBoxCell();
                wareCell = new DataGridViewTextBoxCell();
                wareCell.Value = Title["changkuname"].ToString();
                clientCell.Value = Title["ClientName"].ToString();
                // A discount below 100 is shown in tenths with the 折 suffix after the plan name,
                // so 85 gives "8.50折". A value of 100 or more shows the plan name alone.
                planCell.Value = Title["Sale"].ToString() + (discount >= 100 ? "" : (discount * 0.1).ToString("0.00") + "折");
                // AllMoney is in hundredths: 12345 is shown as "123.45".
                totalCell.Value = (AllMoney * 0.01).ToString("0.00");
                Cells.AddRange(new DataGridViewCell[] { wareCell, clientCell, planCell, totalCell });
            }
            else if (BType == BillType.Stock||BType ==BillType.StockReBack )
            {
                if (BType == BillType.Stock)
                {
                    typeCell.Style.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    typeCell.Style.ForeColor = System.Drawing.Color.Red;
                }
                // Purchase types add supplier, warehouse and total in that order, with green or
                // red type text as for sales.
                DataGridViewTextBoxCell wareCell, supplierCell, totalCell;
                wareCell = new DataGridViewTextBoxCell();
                wareCell.Value = Title["changkuname"].ToString();
                supplierCell = new DataGridViewTextBoxCell();
                // compeny comes from the gying join on From_ID in GetBillSql.
                supplierCell.Value = Title["compeny"].ToString();
                totalCell = new DataGridViewTextBoxCell();
                totalCell.Value = (AllMoney * 0.01).ToString("0.00");
                Cells.AddRange(new DataGridViewTextBoxCell[] { supplierCell, wareCell, totalCell });
            }
            else if (BType == BillType.Jump)
            {
                // For Jump, FromWare is the warehouse joined on From_ID and changkuname is the one
                // joined on To_ID, so the row shows source then destination.
                DataGridViewTextBoxCell fromWareCell, toWareCell;
                fromWareCell = new DataGridViewTextBoxCell();
                fromWareCell.Value = Title["FromWare"].ToString();
                toWareCell = new DataGridViewTextBoxCell();
                toWareCell.Value = Title["changkuname"].ToString();
                Cells.AddRange(new DataGridViewTextBoxCell[] { fromWareCell, toWareCell });
            }
            else
            {
                // Every remaining type shows only the To_ID warehouse, under the alias ToWare.
                var toWareCell = new DataGridViewTextBoxCell();
                toWareCell.Value = Title["ToWare"].ToString();
                 Cells.Add(toWareCell);
            }
            DataGridViewTextBoxCell dateCell;
            dateCell = new DataGridViewTextBoxCell();
            SmTextCell = new DataGridViewTextBoxCell();
            // Date and note close every layout, so they are always the last two cells. The note
            // cell is kept in SmTextCell for SetToDisable.
            dateCell.Value = this.BusinessTime.ToString("yyyy年MM月dd日");
            SmTextCell.Value = this.sm.Trim();
              Cells.AddRange(new DataGridViewCell[] { dateCell,SmTextCell});
              Height = 30;
        }
        /// <summary>
        /// 创建一个空白单据
        /// </summary>
        public BillBase()
        {
      
        }
        /// <summary>
        /// 设置此单据为已作废
        /// </summary>
        /// <returns>操作是否成功</returns>
        public bool SetToDisable()
        {
            // Voids a saved bill. It marks the header and the lines with status 1, puts the stock
            // back, rewrites the note, then undoes the money postings and voids linked bills. The
            // in-memory status changes before any database write.
            status = 1;
            string Sql = "update DJ_title set  status=1 where dj_pin=@Billpin";
            int a = DBHelper.ExecuteNonQuery(Sql, BillPin);
            // The lines are read back from DJ_Con rather than from Items, so voiding works on a
            // bill loaded from the database whose Items list is empty.
            Sql = "select [ID],[P_ID],[P_count],[P_Danjia],[P_CBjia] From DJ_Con where [DJ_pin]=@p";
            DataTable DT = DBHelper.DBselect(Sql, BillPin);
            int pid, pcount,pjia,cbjia;
            foreach (DataRow dr in DT.Rows)
            {
                 pid = Convert.ToInt32(dr["P_ID"]);
                 pcount = Convert.ToInt32(dr["P_count"]);
                 pjia = Convert.ToInt32(dr["P_Danjia"]);
                 cbjia = Convert.ToInt32(dr["P_CBjia"]);
                // Each case inverts the stock move that SaveBill made for that type, in the same
                // warehouse. A Sale took P_count out of From_ID at cost P_CBjia, so voiding puts
                // it back at that cost. A Jump moves the count from To_ID back to From_ID.
                switch (this.BType)
                {
                    case BillType.backout:
                        WriteKC(pid, this.To_ID, pcount,pjia);
                        break;
                    case BillType.Jump:
                        WriteKC(pid, this.From_ID, pcount, pjia);
                        WriteKC(pid, this.To_ID, -pcount, pjia);
                        break;
                    case BillType.Sale:
                        WriteKC(pid, this.From_ID, pcount, cbjia);
                        break;
                    case BillType.SaleReBack:
                        WriteKC(pid, this.From_ID, -pcount, cbjia);
                        break;
                    case BillType.Stock:
                        WriteKC(pid, this.To_ID, -pcount,pjia);
                        break;
                    case BillType.StockReBack:
                        WriteKC(pid, this.To_ID, pcount,pjia);
                        break;
                    case BillType.Tune:
                        WriteKC(pid, this.To_ID, -pcount, pjia);
                        break;
                    default:
                        break;
                }
            }
            // The lines are marked void only after their stock has been restored.
            a=a+ DBHelper.ExecuteNonQuery("update [DJ_con] set  status=1 where dj_pin=@Billpin", BillPin);

                this.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.Control;
                // The note is overwritten with who voided the bill and when, in the database, in
                // sm and in the grid cell. SmTextCell exists only on bills built from a data row.
                string o = "此单已被" + ClassUser.LoginedUser.uName + "报废，时间：" + DateTime.Now.ToString();
               Sql = "update [DJ_title] set [sm]=@s where DJ_pin=@pi";
                DBHelper.ExecuteNonQuery(Sql,o,BillPin);
                this.SmTextCell.Value=this.sm = o;
                
                // When Utools.isLogin is set, a voided sale is also reported through
                // Utools.userserver, keyed by the header ID.
                if (BType == BillType.Sale && Utools.isLogin)
                {
                    Utools.userserver.updateshop(Utools.username, Utools.pwd, 1, ID);
                }
                // A backout bill also voids the bill whose pin is stored in CanKao. The status
                // check skips a bill that is already void, so the recursive call does not run
                // twice for the same bill.
                if (BType == BillType.backout)
                {
                    BillBase b = new BillBase(this.CanKao);
                    if (b.status == 0)
                    {
                        b.SetToDisable();
                    }
                }
                // A Stock bill with From_ID 0 and a 7-character CanKao (the length of pins from
                // GetBillPin) voids that linked bill in the same way. SaveBill posts no money for
                // a Stock bill with From_ID 0.
                if (BType == BillType.Stock&&From_ID==0&&CanKao.Length==7)
                {
                    BillBase b = new BillBase(this.CanKao);
                    if(b.status==0)
                    {
                        b.SetToDisable();
                    }
                }
                // For the four trading types, the JiZhang entries posted under this pin are
                // reversed.
                if(BType==BillType.Sale||BType==BillType.SaleReBack||BType==BillType.Stock||BType==BillType.StockReBack)
                {
                    JiZhang.Chexiao(BillPin.ToString());
                }
                // Active_s undoes the balance changes. A voided Sale adds it back to the client's
                // arrear and renames incomlist rows paid for this pin to "<pin>已撤销", and
                // SaleReBack subtracts it; both skip the client named 默认客户. For suppliers, Stock
                // subtracts what SaveBill added and StockReBack adds back what SaveBill removed.
                if (Active_s != 0)
                {
                    if (BType == BillType.Sale)
                    {
                        classClient c = new classClient(To_ID);
                        if (c.CName != "默认客户")
                        {
                            c.arrear = c.arrear + Active_s;
                            string pin = BillPin.ToString();
                            string pay = pin+ "已撤销";
                            string sql = "update incomlist set payfor = @pay  where payfor = @djph";
                            DBHelper.ExecuteNonQuery(sql, pay, pin);
                        }
                    }
                    else if (BType == BillType.SaleReBack)
                    {
                        classClient c = new classClient(To_ID);
                        if (c.CName != "默认客户")
                        {
                            c.arrear = c.arrear - Active_s;
                        }
                    }
                    else if (BType == BillType.Stock)
                    {
                        ClassProver p = new ClassProver(this.From_ID);
                        p.money =p.money - this.Active_s;
                    }
                    else if (BType == BillType.StockReBack)
                    {
                        ClassProver p = new ClassProver(this.From_ID);
                        p.money = p.money + this.Active_s;
                    }
                }
            // a counts the rows changed by both status updates, so the result is true only when
            // more than one row changed. A header with 3 lines gives 4 and true; a header with no
            // lines gives 1 and false.
            return a > 1;
        }
        /// <summary>
        /// 获取某仓库的产品的价格
        /// </summary>
        /// <param name="product">产品对象</param>
        /// <param name="wareID">仓库编号</param>
        /// <returns>如果没有此信息，则返回0</returns>
        public static int GetProductPrice(ProductInfo product,int wareID)
        {
            // Returns the average cost in the warehouse, the total value alljz divided by the
            // count with integer division: 1000 over 3 gives 333. With no row, or a count of 0 or
            // less, it returns the product's pru_inprice, which SaveBill updates for Stock bills.
            DataTable dt = DBHelper.DBselect("select [alljz],[p_count] from [product_KC] where [fd_id]=@wareID and [product_id]=@Pid", wareID, product.id);
            if (dt.Rows.Count > 0)
            {
                long ajz = Convert.ToInt64(dt.Rows[0][0]);
                int count = Convert.ToInt32(dt.Rows[0][1]);
                if (count <= 0)
                    return product.pru_inprice;
                return Convert.ToInt32(ajz / count);
            }
            else
            {
                return product.pru_inprice;
            }
        }
        /// <summary>
        /// Adds AddCount units worth AddCount × Price to a product's stock in one warehouse.
        /// Negative counts take stock out. The row is updated first, and a new row is inserted only
        /// when no row matched. Both multiply as long to avoid overflow.
        /// </summary>
        private void WriteKC(int Pid, int wareID, int AddCount, int Price)
        {
            // ExecuteNonQuery's count of changed rows decides between update and insert. When no
            // row exists, a negative AddCount inserts a row with a negative count and value.
            if (DBHelper.ExecuteNonQuery("update [product_KC] set [alljz]=[alljz]+@ajz,[p_count]=[p_count]+@count where [Product_id]=@pid and [fd_id]=@wareid", AddCount * Convert.ToInt64(Price), AddCount, Pid, wareID) == 0)
                DBHelper.ExecuteNonQuery("insert into [product_KC]([fd_id],[product_id],[alljz],[p_count]) values(@wareid,@pid,@ajz,@count)", wareID, Pid, AddCount * Convert.ToInt64(Price), AddCount);
        }
        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            // A bill is saved once: a non-zero BillPin returns false and writes nothing. The new
            // pin is taken before the header insert and keys every row written after it.
            if (BillPin == 0)
            {
                BillPin = GetBillPin();

                    string sql = "insert into DJ_title(opt_name,Make_time,djtype,dj_pin,From_ID,To_ID,Zhongjinger,Zhekou,CanKao,Jiaoyi_time,printcount,sm,FanganID,sh_status,Active_s,saleMan) values(@opt_name,@Make_time,@djtype,@dj_pin,@From_ID,@To_ID,@Zhengjing,@Zhekou,@CanKao,@Jiaoyi_time,@printcoun,@sm,@FanganID,@sstatus,@ac,@salem)";
                   // The header stores the current time as Make_time, not the MakeTime field, and
                   // the logged-in user's id as saleMan, not the saleMan field.
                   DBHelper.ExecuteNonQuery(sql, optname, DateTime.Now, (int)BType, BillPin, From_ID, To_ID, AllMoney, discount, CanKao, BusinessTime, PrintCount, sm, FangAnID, sh_status, Active_s,ClassUser.LoginedUser.id);
                   // Only Sale and SaleReBack lines set these two values; every other type writes
                   // 0 to tictype and ticvalue.
                   int pticType = 0, pticValue = 0;
                   // Money is posted once per bill, before any line. Sales post Active_s, and
                   // purchases post AllMoney and move the supplier's money by Active_s. A Stock
                   // bill with From_ID 0 posts nothing here.
                   switch (BType)
                   {
                       case BillType.Sale:
                           JiZhang.AddMoney(Active_s, BusinessTime, 1, BillPin.ToString());
                           break;
                       case BillType.SaleReBack:
                           JiZhang.AddMoney(-Active_s, BusinessTime, 2, BillPin.ToString());
                           break;
                       case BillType.Stock:
                           if (From_ID != 0)
                           {
                               JiZhang.AddMoney(-AllMoney, BusinessTime, 3, this.BillPin.ToString());
                               ClassProver p = new ClassProver(this.From_ID);
                               p.money = p.money + Active_s;
                           }
                           break;
                       case BillType.StockReBack:
                           JiZhang.AddMoney(AllMoney, BusinessTime, 4, this.BillPin.ToString());
                           ClassProver p2 = new ClassProver(this.From_ID);
                           p2.money = p2.money - Active_s;
                           break;
                       default:
                           break;
                   }


                    DBInsert dbI = new DBInsert("dbo.DJ_Con", "DJ_pin,P_ID,Zhekou,P_count,P_Danjia,P_CBjia,Jiaoyi_time,status,tictype,ticvalue");
                foreach (BillRow b in _Items)
                {
                    switch (BType)
                    {
                        // backout prices each line at the From_ID average cost and takes the count
                        // out of To_ID.
                        case BillType.backout:
                            b.PriceInt = GetProductPrice(b.ProductInfo, this.From_ID);
                            WriteKC(b.Pid, this.To_ID, -b.ProductCount,b.PriceInt);
                            break;
                        case BillType.Jump:
                            // Jump reads the source's average cost before any stock moves, stores
                            // it as PriceInt, and moves the count at that value.
                            b.PriceInt = GetProductPrice(b.ProductInfo, this.From_ID);
                            WriteKC(b.Pid, this.From_ID, -b.ProductCount,b.PriceInt);
                            WriteKC(b.Pid, this.To_ID, b.ProductCount,b.PriceInt);
                            break;
                        case BillType.Sale:
                            // The cost is read before stock leaves the warehouse; it is stored as
                            // P_CBjia, and voiding restocks at that price.
                            b.CBprice = GetProductPrice(b.ProductInfo, this.From_ID);
                            WriteKC(b.Pid, this.From_ID, -b.ProductCount, b.CBprice);
                            pticType = b.TicType;
                            pticValue = b.TicValue;
                            break;
                        case BillType.SaleReBack:
                            // A sale return puts stock back at the CBprice already set on the
                            // line; the price is not looked up here.
                            WriteKC(b.Pid, this.From_ID, b.ProductCount, b.CBprice);
                            pticType = b.TicType;
                            pticValue = b.TicValue;
                            break;
                        case BillType.Stock:
                                WriteKC(b.Pid, this.To_ID, b.ProductCount, b.PriceInt);
                            // A purchase also sets the product's pru_inprice to this price, which
                            // GetProductPrice uses as its fallback.
                            DBHelper.ExecuteNonQuery("update [product] set [pru_inprice]=@price where [ID]=@pid", b.PriceInt, b.Pid);
                            break;
                        case BillType.StockReBack:
                            WriteKC(b.Pid, this.To_ID, -b.ProductCount, b.PriceInt);
                            break;
                        case BillType.Tune:
                            // Tune adds the count to To_ID at that warehouse's current average
                            // cost.
                            b.PriceInt = GetProductPrice(b.ProductInfo, this.To_ID);
                            WriteKC(b.Pid, this.To_ID, b.ProductCount, b.PriceInt);
                            break;

                    }
                    if (b.PCodes.Count > 0)
                    {
                        foreach (string s in b.PCodes)
                        {
                            // Every serial code is linked to the bill. Its status in productCode
                            // then follows the bill: sold is 1, returned is 0 at the sale's
                            // warehouse (From_ID), a transfer moves the warehouse, a purchase creates the
                            // code and a purchase return deletes it.
                            DBHelper.ExecuteNonQuery("insert into BillProductCode (BillPin,ProductID,ProduceCode) values (@BillPin,@ProductID,@ProduceCode)", this.BillPin,b.Pid,s);
                            switch (BType)
                            {
                                case BillType.Sale:
                                    DBHelper.ExecuteNonQuery("update [productCode] set [status]=1 where [Pcode]=@p", s);
                                    break;
                                case BillType.SaleReBack:
                                    DBHelper.ExecuteNonQuery("update [productCode] set [status]=0,[ckid]=@cid where [Pcode]=@p", From_ID, s);
                                    break;
                                case BillType.backout:
                                    break;
                                case BillType.Jump:
                                    DBHelper.ExecuteNonQuery("update [productCode] set [ckid]=@cid where [Pcode]=@p", To_ID, s);
                                    break;
                                case BillType.Stock:
                                    DBHelper.ExecuteNonQuery("insert into [productCode]([proid],[ckid],[gyid],[status],[Pcode]) values(@a,@b,@c,@d,@e)", b.Pid, this.To_ID, this.From_ID, 0, s);
                                    break;
                                case BillType.StockReBack:
                                    DBHelper.ExecuteNonQuery("delete from  [productCode] where [Pcode]=@d", s);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // Each line stores both PriceInt (P_Danjia) and CBprice (P_CBjia).
                    // SetToDisable reverses Sale and SaleReBack with P_CBjia and the other types
                    // with P_Danjia. Status 0 marks an active line.
                    DBHelper.ExecuteNonQuery("insert into DJ_Con (DJ_pin,P_ID,Zhekou,P_count,P_Danjia,P_CBjia,Jiaoyi_time,status,tictype,ticvalue) values (@BillPin, @Pid, @discount,@ProductCount, @PriceInt, @CBprice, @BusinessTime, @num, @ptict, @pticv)", BillPin, b.Pid, discount, b.ProductCount, b.PriceInt, b.CBprice, BusinessTime, 0, pticType, pticValue);

                }

                return true;
            }
            return false;
        }
        private long GetBillPin()
        {
            // The next pin is the largest existing pin of this type plus one. The first pin of a
            // type is the type digit followed by 000001, so type 3 starts at 3000001. Keeping the
            // type as the first digit lets BillBase(string) recover the type from the pin.
            int typeid = (int)BType;
            DataTable dt = DBHelper.DBselect("select IFNULL(max(dj_pin),0)  from [DJ_title] where djtype=@b", typeid);
            int d = Convert.ToInt32(dt.Rows[0][0]);
            if (d != 0)
            {
                return d + 1;
            }
            else
            {
                return int.Parse(typeid.ToString() + "000001");
            }

        }
        /// <summary>
        /// 移除指定产品ID的单据
        /// </summary>
        public bool RemoveItem(int Pid)
        {
            // Only the first line with this product ID is removed.
            foreach (BillRow b in _Items)
            {
                if (b.Pid == Pid)
                {
                    // Returning right after Remove matters: continuing the foreach over the
                    // changed list would throw.
                    _Items.Remove(b);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 获取此单据的单据条目
        /// </summary>
        public DataTable GetBillCon()
        {
            string Sql;
            // Trading types also return the unit price and the line total; the other types return
            // name, code, sale price, unit and count. Stored amounts are hundredths: P_Danjia 250
            // and P_count 300 give 2.50 × 3.00 = 7.50. BillCon reads these columns by position, so
            // the order must stay as it is.
            if (BType == BillType.Sale || BType == BillType.SaleReBack || BType == BillType.Stock || BType == BillType.StockReBack)
            {
                Sql = "SELECT    product.pru_name as 产品名称, product.pru_pin as 产品编码, product.pru_saleprice*0.01 as 原售价,product.pru_DW, DJ_Con.P_Danjia*0.01 as 单价, DJ_Con.P_count*0.01 as 数量, cast(DJ_Con.P_Danjia*0.01*DJ_Con.P_count/100 as decimal(10,2)) as 合计 FROM DJ_Con LEFT OUTER JOIN product ON DJ_Con.P_ID = product.ID";
            }
            else
            {
                Sql = "SELECT product.pru_name as 产品名称, product.pru_pin as 产品编码,product.pru_saleprice*0.01 as 原售价,product.pru_DW,  DJ_Con.P_count*0.01 as 数量  FROM DJ_Con LEFT OUTER JOIN product ON DJ_Con.P_ID = product.ID";
            }
            // Lines are filtered to this bill and sorted by DJ_Con ID.
            Sql = Sql + " where DJ_Con.DJ_pin=@pin order by DJ_Con.ID";
            return DBHelper.DBselect(Sql, BillPin);
        }
        /// <summary>
        /// 将单据条目显示到表格中
        /// </summary>
        /// <param name="dgv">表格控件</param>
        public void BillCon(GridViewControl dgv)
        {
            if (condt == null)
            {
                condt = GetBillCon();
            }
            // The columns are rebuilt on every call, so the grid can be reused for bills of
            // different types.
            dgv.Columns.Clear();
            dgv.RowTemplate.Height = 25;
            DataGridViewCellStyle rightStyle = new DataGridViewCellStyle();
            rightStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
            colName.HeaderText = "产品名称";
            DataGridViewTextBoxColumn colPin = new DataGridViewTextBoxColumn();
            colPin.HeaderText = "产品编码";
            DataGridViewTextBoxColumn colCount = new DataGridViewTextBoxColumn();
            colCount.DefaultCellStyle = rightStyle;
            colCount.HeaderText = "数量";
            DataGridViewTextBoxColumn colSalePrice = new DataGridViewTextBoxColumn();
            colSalePrice.DefaultCellStyle = rightStyle;
            colSalePrice.HeaderText = "原售价";
            DataGridViewTextBoxColumn colPrice = new DataGridViewTextBoxColumn();
            colPrice.DefaultCellStyle = rightStyle;
            colPrice.HeaderText = "单价";
            DataGridViewTextBoxColumn colTotal = new DataGridViewTextBoxColumn();
            colTotal.DefaultCellStyle = rightStyle;
            colTotal.HeaderText = "合计";
            if (BType != BillType.backout && BType != BillType.Jump && BType != BillType.Tune)
            {
                double allTotal = 0d;
                dgv.Columns.AddRange(new DataGridViewColumn[] { colName, colPin, colSalePrice, colPrice, colCount, colTotal });
                // Users without CanSeeInPrice see 0 for price and line total and get no sum row,
                // although allTotal is still summed.
                bool canSee = ClassUser.LoginedUser.CanSeeInPrice;
                foreach (DataRow dr in condt.Rows)
                {
                    // The count cell joins the count and the unit, such as "3.00" followed by the
                    // unit name.
                    dgv.Rows.Add(dr[0], dr[1], dr[2], canSee ? dr[4] : (object)0, dr[5].ToString() + " " + dr[3].ToString(), canSee ? dr[6] : (object)0);
                    allTotal += Convert.ToDouble(dr[6]);
                }
                if (ClassUser.LoginedUser.CanSeeInPrice)
                {
                    dgv.Rows.Add("", "", "", "", "合计：", allTotal.ToString("0.00"));
                }
            }
            else
            {
                dgv.Columns.AddRange(new DataGridViewColumn[] { colName, colPin, colSalePrice, colCount });
                foreach (DataRow dr in condt.Rows)
                {
                    // In the shorter query, index 4 is the count and index 3 the unit.
                    dgv.Rows.Add(dr[0], dr[1], dr[2], dr[4].ToString() + " " + dr[3].ToString());
                }
            }
            // Widths are set as fractions of the grid's width, after the rows have been added.
            colName.Width = (int)(dgv.Width * 0.35);
            colPin.Width = (int)(dgv.Width * 0.2);
        }
        /// <summary>
        /// 打印
        /// </summary>
        public void print()
        {

            // When Appconfig.smallBillPrint is on, sales print this row through the small-bill
            // designer. Every other case picks a report template by type. Stock and StockReBack
            // ask whether to print unit prices and use the template ending in 2 when the answer is
            // no. Any other type leaves modelName empty.
            if (Appconfig.smallBillPrint && this.BType == BillType.Sale)
            {
                Designer d = new Designer();
                d.Print_DataGridView(this,false);
                d.PrintView();
            }
            else
            {
                string modelName = "";
                if (BType == BillType.Sale)
                {
                    modelName = "销售出货单.qmr";
                }
                else if (BType == BillType.SaleReBack)
                {
                    modelName = "销售退货单.qmr";
                }
                else if (BType == BillType.Stock)
                {
                    if (Util.YesNo_msgbox("是否打印单价？"))
                    {
                        modelName = "采购进货单.qmr";
                    }
                    else
                    {
                        modelName = "采购进货单2.qmr";
                    }
                }
                else if (BType == BillType.StockReBack)
                {
                    if (Util.YesNo_msgbox("是否打印单价？"))
                    {
                        modelName = "采购退货单.qmr";
                    }
                    else
                    {
                        modelName = "采购退货单2.qmr";
                    }
                }
                else if (BType == BillType.Jump)
                {
                    modelName = "调货单.qmr";
                }
                else if (BType == BillType.Tune)
                {
                    modelName = "调账单.qmr";
                }
                else if (BType == BillType.backout)
                {
                    modelName = "拆件单.qmr";
                }
                PrintLargeBill pl = new PrintLargeBill(modelName, this);
                pl.Print_DataGridView();
            }
        }
        /// <summary>
        /// 设置打印次数为原有加1，这是直接向数据库写入。
        /// </summary>
        public void SetPrintCountAdd()
        {
            // Only the database value goes up; PrintCount and the pin cell keep the old count
            // until the bill is loaded again.
            string Sql = "update DJ_title set printcount=printcount+1 where dj_pin=@d ";
            DBHelper.ExecuteNonQuery(Sql, BillPin);
        }
        /// <summary>
        /// 销毁当前对象
        /// </summary>
        public void Disposable()
        {
            // Clears the lines and suppresses finalization; the row stays in any grid that holds
            // it.
            _Items.Clear();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// 获取单据类型的查询SQL语句
        /// </summary>
        /// <param name="t">单据类型</param>
        /// <returns>查询语句</returns>
        public static string GetBillSql(BillType t)
        {
            // Each query ends in a WHERE on djtype, so callers add further filters with "and". The
            // aliases must match what BillBaseinit reads: changkuname, ClientName and Sale for
            // sale types, compeny for purchase types, FromWare for Jump and ToWare for the rest.
            string Sql;
            if (t == BillType.Sale || t == BillType.SaleReBack)
            {
                Sql = "SELECT     DJ_title.ID, DJ_title.opt_name, DJ_title.Make_time, DJ_title.djtype, DJ_title.dj_pin, DJ_title.From_ID, DJ_title.To_ID, DJ_title.Zhongjinger, DJ_title.Zhekou, ";
                Sql += " DJ_title.status, DJ_title.CanKao, DJ_title.Jiaoyi_time, DJ_title.printcount, DJ_title.sm, DJ_title.FanganID, DJ_title.sh_status, DJ_title.Active_s, DJ_title.sh_man, ";
                Sql += " DJ_title.saleMan, clients.clientname AS ClientName, dzfangan.FANGAN_name AS Sale,Changku.changkuname";
                Sql += " FROM         DJ_title LEFT OUTER JOIN";
                // For sale types, From_ID is a warehouse and To_ID a client, and FanganID gives
                // the discount plan name.
                Sql += " Changku ON DJ_title.From_ID = Changku.ID LEFT OUTER JOIN";
                Sql += " clients ON DJ_title.To_ID = clients.id LEFT OUTER JOIN";
                Sql += " dzfangan ON DJ_title.FanganID = dzfangan.ID where DJ_title.djtype in (1,2)";
            }
            else if (t == BillType.Stock || t == BillType.StockReBack)
            {
                Sql = "SELECT     DJ_title.ID, DJ_title.opt_name, DJ_title.Make_time, DJ_title.djtype, DJ_title.dj_pin, DJ_title.From_ID, DJ_title.To_ID, DJ_title.Zhongjinger, DJ_title.Zhekou, ";
                Sql += "  DJ_title.status, DJ_title.CanKao, DJ_title.Jiaoyi_time, DJ_title.printcount, DJ_title.sm, DJ_title.FanganID, DJ_title.sh_status, DJ_title.Active_s, DJ_title.sh_man, ";
                Sql += "  DJ_title.saleMan, Changku.changkuname, gying.compeny";
                Sql += " FROM         DJ_title LEFT OUTER JOIN";
                // For purchase types, From_ID is a supplier in gying and To_ID the receiving
                // warehouse.
                Sql += "  gying ON DJ_title.From_ID = gying.ID LEFT OUTER JOIN";
                Sql += "  Changku ON DJ_title.To_ID = Changku.ID";
                Sql += " WHERE     (DJ_title.djtype IN (3, 4))";
            }
            else if (t == BillType.Jump)
            {
                Sql = "SELECT     DJ_title.ID, DJ_title.opt_name, DJ_title.Make_time, DJ_title.djtype, DJ_title.dj_pin, DJ_title.From_ID, DJ_title.To_ID, DJ_title.Zhongjinger, DJ_title.Zhekou, ";
                Sql += "  DJ_title.status, DJ_title.CanKao, DJ_title.Jiaoyi_time, DJ_title.printcount, DJ_title.sm, DJ_title.FanganID, DJ_title.sh_status, DJ_title.Active_s, DJ_title.sh_man, ";
                Sql += "  DJ_title.saleMan, Changku_1.changkuname, Changku.changkuname AS FromWare";
                Sql += " FROM         DJ_title LEFT OUTER JOIN";
                // Jump joins Changku twice: From_ID becomes FromWare, and To_ID, through the alias
                // Changku_1, becomes changkuname.
                Sql += "  Changku ON DJ_title.From_ID = Changku.ID LEFT OUTER JOIN";
                Sql += "  Changku AS Changku_1 ON DJ_title.To_ID = Changku_1.ID";
                Sql += " WHERE     (DJ_title.djtype=5)";
            }
            else
            {
                // Every other type is read with djtype 6 or 7, and only the To_ID warehouse is
                // joined, as ToWare.
                Sql = "SELECT     DJ_title.ID, DJ_title.opt_name, DJ_title.Make_time, DJ_title.djtype, DJ_title.dj_pin, DJ_title.From_ID, DJ_title.To_ID, DJ_title.Zhongjinger, DJ_title.Zhekou, ";
                Sql += "  DJ_title.status, DJ_title.CanKao, DJ_title.Jiaoyi_time, DJ_title.printcount, DJ_title.sm, DJ_title.FanganID, DJ_title.sh_status, DJ_title.Active_s, DJ_title.sh_man, ";
                Sql += "  DJ_title.saleMan, Changku.changkuname AS ToWare";
                Sql += " FROM         DJ_title LEFT OUTER JOIN";
                Sql += "  Changku ON DJ_title.To_ID = Changku.ID";
                Sql += " WHERE     (DJ_title.djtype in( 6,7))";
            }
            return Sql;
        }
    }
}
