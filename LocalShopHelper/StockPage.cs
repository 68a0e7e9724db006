/*
 * Purchasing page whose tabs, a bill editor set to BillType.Stock and a purchase analysis report,
 * are built by InitializeComponent.
 */
using System;
using System.Windows.Forms;

namespace LocalShopHelper
{
    /// <summary>
    /// 采购管理：采购进货、退货单与采购分析报表
    /// </summary>
    public partial class StockPage : UserControl
    {
        public StockPage()
        {
            InitializeComponent();
        }
    }
}
