/*
 * Vetoable grid text cell: SetValue consults OnValueSet and calls the base store only when the
 * handler sets its out flag to true. With no subscriber, the value is stored as usual.
 */
using System.Windows.Forms;
using LocalShopHelper.Objects;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 文本单元格：设置的值（代码或用户输入）先交给OnValueSet，esc为true才保存
    /// </summary>
    public class DGWTextCell : DataGridViewTextBoxCell
    {
        public event SetCellValue OnValueSet;

        protected override bool SetValue(int rowIndex, object value)
        {
            if (OnValueSet != null)
            {
                bool esc;
                // When several handlers are attached, only the last handler's out value survives
                // and decides.
                OnValueSet(value, out esc);
                if (!esc)
                {
                    return false;
                }
            }
            return base.SetValue(rowIndex, value);
        }
    }
}
