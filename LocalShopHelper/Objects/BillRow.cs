/*
 * Builds one editable grid row of a bill for a product: code, name and unit cells, then price and
 * quantity cells, then a total cell. Price and quantity are kept as integers in hundredths and
 * shown divided by 100. Edits to the price or quantity cell go through their OnValueSet handlers,
 * which store the integer, recompute the total and raise SetSum with the row index. The third
 * constructor fills only the first five cells and has no total cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LocalShopHelper.DBTools;
using System.Windows.Forms;
using LocalShopHelper.Tools;
using LocalShopHelper.Config;

namespace LocalShopHelper.Objects
{
    public class BillRow:DataGridViewRow
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        public DataGridViewTextBoxCell _Pin;
        /// <summary>
        /// 商品名称
        /// </summary>
        public DataGridViewTextBoxCell _Name;
        /// <summary>
        /// 单位
        /// </summary>
        public DataGridViewTextBoxCell _DW;
        /// <summary>
        /// 单价
        /// </summary>
        public DGWTextCell _Price;
        /// <summary>
        /// 数量
        /// </summary>
        public DGWTextCell _Count;
        /// <summary>
        /// 合计
        /// </summary>
        public DataGridViewTextBoxCell _hj;

        /// <summary>
        /// Set only by the constructor that takes FaID.
        /// </summary>
        public int Fid;
        public int baseCount;
        public bool isNewCode = false;
        public long BillPin;

        /// <summary>
        /// Chooses which stored product price BillRowInit uses and whether a negative quantity is
        /// accepted.
        /// </summary>
        public BillType bt;
        /// <summary>
        /// After BillRowInit the given price replaces the product price; the quantity is forced to
        /// 0 for products with needcode set.
        /// </summary>
        public BillRow(ProductInfo Pinfo,int price,int cb, int count,BillType Btype, Allset h)
        {
            BillRowInit(Pinfo, Btype, h);

            this.PriceInt = price;
            this.ProductCount = Pinfo.needcode ? 0 : count;
            this.CBprice = cb;
        }

        /// <summary>
        /// Builds a five-cell row with no total cell and no SetSum subscriber. The caller's handler
        /// runs on the quantity cell before the row's own handler. baseCount keeps the starting
        /// quantity, so Incount 250 shows as 2.5 and stays 250.
        /// </summary>
        public BillRow(ProductInfo Pinfo, int FaID,int Incount, SetCellValue h)
        {
            this.Fid = FaID;
            this._Pin = new DataGridViewTextBoxCell();
            this._Pin.Value = Pinfo.pru_pin;
            this._Name = new DataGridViewTextBoxCell();
            this._Name.Value = Pinfo.pru_name;
            this._DW = new DataGridViewTextBoxCell();
            this._DW.Value = Pinfo.pru_DW;
            this._Count = new DGWTextCell();
            this._Count.OnValueSet += h;
            this._Count.OnValueSet += _Count_OnValueSet;
            this._Count.Value = Incount*0.01;
            this.baseCount = Incount;
            this._Price = new DGWTextCell();
            this._Price.Value = Pinfo.pru_inprice*0.01;
            this.Cells.AddRange(this._Pin, this._Name, this._DW, this._Price, this._Count);
            this.Pid = Pinfo.id;

            this._ProductInfo = Pinfo;
        }

        /// <summary>
        /// Starts at quantity 100, which is 1.00, or 0 when needcode is set.
        /// </summary>
        public BillRow(ProductInfo Pinfo,BillType Btype, Allset h) {
            BillRowInit(Pinfo, Btype, h);

            this.ProductCount = Pinfo.needcode ? 0 : 100;
        }

        /// <summary>
        /// Order matters here. _Price must exist before PriceInt is set, because the setter writes
        /// the cell. _hj must exist before the price handler is attached, because that handler
        /// writes _hj.Value without a null check.
        /// </summary>
        public void BillRowInit(ProductInfo Pinfo, BillType Btype, Allset h) {
            this.bt = Btype;
            this.TicType = Pinfo.ticType;
            this.TicValue = Pinfo.ticvalue;
            this.Height = 30;
            this._ProductInfo = Pinfo;
            this.Pid = Pinfo.id;
            this._Pin = new DataGridViewTextBoxCell();
            this._Pin.Value = this._ProductInfo.pru_pin;
            this.SetSum += h;
            this.Cells.Add(this._Pin);
            this._Name = new DataGridViewTextBoxCell();
            this._Name.Value = this._ProductInfo.pru_name;
            this.Cells.Add(this._Name);
            this._DW = new DataGridViewTextBoxCell();
            this._DW.Value = this._ProductInfo.pru_DW;
            this.Cells.Add(this._DW);
            this._Price = new DGWTextCell();
            switch (Btype) {
                case BillType.Sale:
                    this.PriceInt = this._ProductInfo.pru_saleprice;
                    break;
                case BillType.Stock:
                case BillType.StockReBack:
                    this.PriceInt = this._ProductInfo.pru_inprice;
                    break;
                default:
                    this.PriceInt = 0;
                    break;
            }


            // Only stock bills mark the row as new code.
            if (Btype == BillType.Stock) { this.isNewCode = true; }

            this._hj = new DataGridViewTextBoxCell();
            this._Count = new DGWTextCell();
            this._Price.OnValueSet += this._Price_OnValueSet;
            this._Price.Value = _priceint * 0.01;
            this.Cells.Add(_Price);
            this._Count.OnValueSet += _Count_OnValueSet;
            this._Count.Value = _ProductCount * 0.01;
            this.Cells.Add(_Count);
            // With needcode set, the quantity cannot be typed into this cell.
            if (_ProductInfo.needcode) {
                this._Count.ReadOnly = true;
            }
            this.Cells.Add(this._hj);
        }

        /// <summary>
        /// Both values are hundredths, so the product is scaled by 0.0001. Count 250 and price 1299
        /// give 324750, which becomes 32.475. The price is widened to long so the product does not
        /// overflow int.
        /// </summary>
        private double allSum() {
            double t = _ProductCount * Convert.ToInt64(_priceint) * 0.01 * 0.01;
            if (SetSum != null) {
                SetSum(this.Index, t);
            }
            return t;
        }

        /// <summary>
        /// 当数量更改之后执行的方法
        /// </summary>
        /// <param name="value"></param>
        /// <param name="esc"></param>
        private void _Count_OnValueSet(object value,out bool esc) {
            // Every bill type except Tune rejects a negative quantity: esc is false and nothing is
            // stored.
            if (this.bt != BillType.Tune) {
                if (Util.anyToint100(value) < 0)
                {
                    esc = false;
                    return;
                }
            }
            _ProductCount = Util.anyToint100(value);
            esc = true;
            // Rows from the five-cell constructor have no total cell, so the total is skipped
            // there.
            if (this._hj!=null)
            {
                this._hj.Value = allSum();
            }
        }
        /// <summary>
        /// 更改数量之后发生的事件
        /// </summary>
        public event Allset SetSum;

        /// <summary>
        /// 当单价更改之后执行的方法
        /// </summary>
        /// <param name="value"></param>
        /// <param name="esc"></param>
        private void _Price_OnValueSet(object value, out bool esc) {
            // Unlike quantity, a price of any sign is stored.
            this._priceint = Util.anyToint100(value);
            this._hj.Value = allSum();
            esc = true;
        }

        private ProductInfo _ProductInfo;

        /// <summary>
        /// Loads the product by Pid from the Product table when no instance is held yet.
        /// </summary>
        public ProductInfo ProductInfo {
            get {
                if(_ProductInfo==null){
                    _ProductInfo = new ProductInfo(DBHelper.DBselect("select * from [Product] where [ID]=@id", Pid));
                }
                return _ProductInfo;
            }
        }
        private int _CBprice;

        public int CBprice {
            get { return _CBprice; }
            set {
                if (_CBprice != value) {
                    _CBprice = value;
                }
            }
        }
        private int _priceint;

        /// <summary>
        /// The price in hundredths. On change the cell text is written as, for example, 1299 shown
        /// as "12.99". Setting the same value does not touch the cell.
        /// </summary>
        public int PriceInt {
            get { return _priceint; }
            set {
                if (_priceint != value) {
                    _priceint = value;
                    this._Price.Value = (value * 0.01).ToString("0.00");
                }
            }
        }
        /// <summary>
        /// 100 means a quantity of 1.00.
        /// </summary>
        private int _ProductCount = 100;

        /// <summary>
        /// On change, writes the formatted value into the quantity cell. _Count must already exist,
        /// so this is not used inside BillRowInit.
        /// </summary>
        public int ProductCount {
            get { return _ProductCount; }
            set {
                if (_ProductCount != value) {
                    _ProductCount = value;
                    this._Count.Value = (value * 0.01).ToString("0.00");
                }
            }
        }
        public int Pid;
        public int TicType;
        public int TicValue;
        public List<string> PCodes = new List<string>();
    }
}
