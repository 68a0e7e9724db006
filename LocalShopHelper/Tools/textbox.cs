/*
 * Text box that draws its own single-pixel border after the system paints. WndProc lets the base
 * handle each message, then on paint messages draws a rectangle in BorderColor, or in moveColor
 * while HotTrack is on and the mouse is over it. Mouse enter and leave flip isHover and
 * invalidate, so the colour switches at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 带边框颜色的文本框，HotTrack时鼠标经过用moveColor画边框
    /// </summary>
    public class textbox : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private const int WM_NCPAINT = 0x0085;
        private Color borderColor = Color.FromArgb(178, 178, 178);
        private Color _moveColor = Color.FromArgb(126, 186, 214);
        private bool hotTrack = false;
        private bool isHover = false;

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 鼠标经过时是否改变边框颜色
        /// </summary>
        public bool HotTrack
        {
            get { return hotTrack; }
            set
            {
                hotTrack = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 鼠标经过时的边框颜色
        /// </summary>
        public Color moveColor
        {
            get { return _moveColor; }
            set
            {
                _moveColor = value;
                Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            isHover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            isHover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Nothing is drawn unless BorderStyle is FixedSingle. searchText sets its inner box to
            // None, so this border never appears there.
            if ((m.Msg == WM_PAINT || m.Msg == WM_NCPAINT) && BorderStyle == BorderStyle.FixedSingle && IsHandleCreated)
            {
                using (Graphics g = CreateGraphics())
                using (Pen p = new Pen(hotTrack && isHover ? _moveColor : borderColor))
                {
                    // Width−1 and Height−1 are used because DrawRectangle's pen covers one extra
                    // pixel on the right and bottom. For example, a 100×20 box gets its vertical
                    // edges at x 0 and 99.
                    g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
