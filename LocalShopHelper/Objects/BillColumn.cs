/*
 * Pairs a receipt column's name with its width, the width kept as a string.
 */
namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 小票的一列：列名与宽度
    /// </summary>
    public class BillColumn
    {
        public string name;
        public string width;
        public BillColumn(string name, string width)
        {
            this.name = name;
            this.width = width;
        }
    }
}
