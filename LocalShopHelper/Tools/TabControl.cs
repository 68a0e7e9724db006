/*
 * WinForms tab control with an added ArrowColor setting that defaults to RGB (0, 79, 125). Its
 * setter stores the colour without repainting.
 */
using System.Drawing;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 选项卡控件
    /// </summary>
    public class TabControl : System.Windows.Forms.TabControl
    {
        private Color arrowColor = Color.FromArgb(0, 79, 125);

        /// <summary>
        /// 选项卡滚动箭头的颜色
        /// </summary>
        public Color ArrowColor
        {
            get { return arrowColor; }
            set { arrowColor = value; }
        }
    }
}
