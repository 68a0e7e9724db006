/*
 * Drop-down that hosts any control in a ToolStripControlHost and opens it under a control, or
 * under a rectangle within one such as a grid cell. The host is resized to the window size minus
 * the one-pixel padding whenever the window resizes. When it opens, focus moves to the content.
 * While AcceptAlt is set, Alt combinations other than Alt+F4 skip dialog-key processing, and a
 * one-pixel border is painted in BorderColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 弹出窗口：把一个控件放在下拉框里，显示在指定控件或单元格下面
    /// </summary>
    public class CpPoubWindow : ToolStripDropDown
    {
        private Control content;
        private ToolStripControlHost host;
        private bool acceptAlt = true;
        private bool canResize = false;
        private bool changeRegion = false;
        private bool openFocused = true;
        private Color borderColor = Color.FromArgb(0, 0, 0);

        public CpPoubWindow()
        {
            // AutoSize is off so the window keeps the size set from the content instead of sizing
            // to its items.
            AutoSize = false;
            Padding = new Padding(1);
        }

        public CpPoubWindow(Control content)
            : this()
        {
            this.content = content;
            host = new ToolStripControlHost(content);
            host.AutoSize = false;
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            // The window is the content size plus padding, e.g. a 200x150 control gives 202x152
            // with Padding 1.
            Size = new Size(content.Width + Padding.Horizontal, content.Height + Padding.Vertical);
            Items.Add(host);
            // a hidden control stays hidden in the host under Mono
            content.Visible = true;
        }

        /// <summary>
        /// 按Alt键时弹出窗口不关闭
        /// </summary>
        public bool AcceptAlt
        {
            get { return acceptAlt; }
            set { acceptAlt = value; }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                // Invalidate repaints so the new border colour shows at once.
                Invalidate();
            }
        }

        /// <summary>
        /// 大小改变时内容跟着改变
        /// </summary>
        public bool CanResize
        {
            get { return canResize; }
            set
            {
                canResize = value;
                SizeHost();
            }
        }

        /// <summary>
        /// 设计器保存的区域设置
        /// </summary>
        public bool ChangeRegion
        {
            get { return changeRegion; }
            set { changeRegion = value; }
        }

        /// <summary>
        /// 打开时把焦点给内容控件
        /// </summary>
        public bool OpenFocused
        {
            get { return openFocused; }
            set { openFocused = value; }
        }

        /// <summary>
        /// 显示在控件下面
        /// </summary>
        public void Show(Control owner)
        {
            Show(owner, new Rectangle(0, 0, owner.Width, owner.Height));
        }

        /// <summary>
        /// 显示在控件中的一个区域（如表格单元格）下面
        /// </summary>
        public void Show(Control owner, Rectangle area)
        {
            SizeHost();
            // The point is the area's bottom-left corner in owner coordinates, so Show(owner)
            // opens just below the owner.
            Show(owner, new Point(area.Left, area.Bottom));
        }

        private void SizeHost()
        {
            if (host != null)
            {
                // Math.Max keeps the host size non-negative when the window is smaller than its
                // padding.
                host.Size = new Size(Math.Max(0, Width - Padding.Horizontal), Math.Max(0, Height - Padding.Vertical));
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SizeHost();
        }

        protected override void OnOpened(EventArgs e)
        {
            base.OnOpened(e);
            if (openFocused && content != null)
            {
                content.Focus();
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (acceptAlt && (keyData & Keys.Alt) == Keys.Alt && (keyData & Keys.KeyCode) != Keys.F4)
            {
                // Returning false stops the base handling for Alt combinations; Alt+F4 still
                // reaches the base.
                return false;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(borderColor))
            {
                // Width - 1 and Height - 1 keep the right and bottom edges inside the window,
                // since DrawRectangle draws one pixel past the given size.
                e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
