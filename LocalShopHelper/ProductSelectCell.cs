/*
 * Check box cell that flips its own value on a content click and reports the new state through
 * onSelect.
 */
using System.Windows.Forms;
using LocalShopHelper.Objects;

namespace LocalShopHelper
{
    /// <summary>
    /// 商品行的选择框：点击切换并保存勾选，然后发出onSelect
    /// </summary>
    public class ProductSelectCell : DataGridViewCheckBoxCell
    {
        public event selectcheng onSelect;

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            // A null or non-bool Value counts as unchecked, so the first click sets it to true.
            bool v = !(Value is bool && (bool)Value);
            Value = v;
            if (onSelect != null)
            {
                onSelect(v);
            }
        }
    }
}
