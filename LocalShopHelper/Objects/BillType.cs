/// <summary>
/// 公用类型
/// </summary>
namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 业务枚举
    /// </summary>
    public enum BillType
    {
        /// <summary>
        /// Values start at 1, so 0 is not a defined member.
        /// </summary>
        [System.ComponentModel.Description("销售出货单")]
        Sale = 1,
        [System.ComponentModel.Description("销售退货单")]
        SaleReBack = 2,
        [System.ComponentModel.Description("采购进货单")]
        Stock = 3,
        [System.ComponentModel.Description("采购退货单")]
        StockReBack = 4,
        [System.ComponentModel.Description("仓库调货单")]
        Jump = 5,
        [System.ComponentModel.Description("拆件单")]
        backout = 6,
        [System.ComponentModel.Description("调账单")]
        Tune = 7,
    }



}
