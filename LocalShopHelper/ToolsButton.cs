/*
 * Toolbar button that marks itself Checked after each click. base.OnClick runs the Click handlers
 * first, and nothing here unchecks the other buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LocalShopHelper
{
    /// <summary>
    /// 主界面工具栏按钮：点击后（点击事件处理完）把自己设为选中
    /// </summary>
    public class ToolsButton : ToolStripButton
    {
        public ToolsButton()
        {
        }

        public ToolsButton(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// 设计器保存的点击标记
        /// </summary>
        public bool isClick { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Checked = true;
        }
    }
}
