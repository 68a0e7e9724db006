/*
 * Owner-painted image button: mouse enter, leave, press and release swap BackgroundImage among the
 * three image properties, and OnPaint overlays the centred caption. A null image for a state
 * leaves the previous picture showing. Setting an image property alone does not change what is
 * shown until the next matching mouse event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 图片按钮：平时、鼠标经过、按下各显示一张图
    /// </summary>
    public class newButton : Control
    {
        private Image normalImage;
        private Image moveImage;
        private Image downImage;
        private string caption = "";

        public newButton()
        {
            // UserPaint with double buffering lets the control draw itself without flicker.
            // SupportsTransparentBackColor must be enabled before BackColor can be set to
            // Transparent below.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// 按钮上的文字
        /// </summary>
        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 平时的图片
        /// </summary>
        public Image NormalImage
        {
            get { return normalImage; }
            set { normalImage = value; }
        }

        /// <summary>
        /// 鼠标经过时的图片
        /// </summary>
        public Image MoveImage
        {
            get { return moveImage; }
            set { moveImage = value; }
        }

        /// <summary>
        /// 鼠标按下时的图片
        /// </summary>
        public Image DownImage
        {
            get { return downImage; }
            set { downImage = value; }
        }

        private void ShowImage(Image img)
        {
            if (img != null)
            {
                BackgroundImage = img;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            ShowImage(moveImage);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            ShowImage(normalImage);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button shows the pressed image, but a release of any button still runs
            // OnMouseUp.
            if (e.Button == MouseButtons.Left)
            {
                ShowImage(downImage);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing inside the bounds returns to the hover image, while dragging off the
            // button before release ends on the normal image.
            ShowImage(ClientRectangle.Contains(e.Location) ? moveImage : normalImage);
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paint raises Paint first, then the caption is drawn in ForeColor over the
            // background image.
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(caption))
            {
                TextRenderer.DrawText(e.Graphics, caption, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
