/*
 * Data grid that starts without the new-row placeholder. When numvisible is on and row headers are
 * visible, it paints one-based row numbers into each row header after the base row paint. Toggling
 * the flag invalidates the grid so the numbers appear or vanish at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 表格控件：可在行标题显示行号，默认没有新行占位
    /// </summary>
    public class GridViewControl : DataGridView
    {
        private bool _numvisible = false;

        public GridViewControl()
        {
            AllowUserToAddRows = false;
        }

        /// <summary>
        /// 是否在行标题显示行号
        /// </summary>
        public bool numvisible
        {
            get { return _numvisible; }
            set
            {
                _numvisible = value;
                Invalidate();
            }
        }

        /// <summary>
        /// DataGridView implements ISupportInitialize explicitly, so these two methods expose it as
        /// ordinary calls.
        /// </summary>
        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (_numvisible && RowHeadersVisible)
            {
                Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
                // Row index 0 is drawn as "1", centred in a header-wide rectangle. The header
                // style's font is used when set, otherwise the grid font.
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), RowHeadersDefaultCellStyle.Font ?? Font, r, RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
