/*
 * Builds a DataGridView row from one ProductInfo, with cells for name, code, size and quantity.
 * The quantity cell reports each assignment through its OnValueSet delegate, where the value is
 * converted to an integer kept in _intcount. IntCount writes that integer back and shows it scaled
 * by 0.01. ThisInfo keeps the product so callers can go from a row back to its data.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LocalShopHelper.Tools;

namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 显示用datagridview行
    /// 配置显示列
    /// 产品名称
    /// 产品编码
    /// 规格
    /// 数量
    /// </summary>
    public class ProRow : DataGridViewRow
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 重写产品数量单元格，为同时满足显示与计算，增加0.01操作。
        /// 及整数相加，显示时转为小数
        /// </summary>
        public DGWTextCell count;
        /// <summary>
        /// 每行对应的产品信息
        /// </summary>
        public ProductInfo ThisInfo;
        /// <summary>
        /// 数量单元格的整型值
        /// </summary>
        private int _intcount;
        /// <summary>
        /// Disposes the container created in InitializeComponent before disposing the base row.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pf">产品信息</param>
        public ProRow(ProductInfo pf)  
        {
            this.InitializeComponent();
            this.ThisInfo = pf;  //产品信息存储

            DataGridViewTextBoxCell Pname = new DataGridViewTextBoxCell(); 
            Pname.Value = pf.pru_name;  //增加产品名称单元格
            DataGridViewTextBoxCell Ppin = new DataGridViewTextBoxCell();
            Ppin.Value = pf.pru_pin;  //增加产品编码单元格
            DataGridViewTextBoxCell Gg = new DataGridViewTextBoxCell();
            Gg.Value = pf.pin_size;  //增加规格单元格

            count = new DGWTextCell();
            // The handler is attached before the first assignment, so the starting quantity of 1
            // can reach count_OnValueSet as well.
            count.OnValueSet += new SetCellValue(count_OnValueSet);  //指定数量的值设置代理
            count.Value = 1;  //增加数量单元格
                
            // Cell indexes 0 to 3 follow this order, so the grid's columns must be laid out the
            // same way.
            this.Cells.AddRange(new DataGridViewCell[] { Pname, Ppin, Gg, count });  //增加单元格
        }

        /// <summary>
        /// 任意数字转换为乘以100的整数，即乘以0.01的数的宽度表现形式
        /// </summary>
        /// <param name="value"></param>
        /// <param name="esc"></param>
        void count_OnValueSet(object value, out bool esc)
        {
            _intcount = Util.anyToint100(value);  //增加数量单元格的同时，数量的值增加。
            esc = true;  //在数量列中不显示-》产品名称0.00
        }

        public int IntCount
        {
            get
            {
                return _intcount;
            }
            set
            {
                _intcount = value;
                // For example, an IntCount of 250 shows as 2.5 in the cell.
                count.Value = value * 0.01;
            }
        }
    }
}
