/*
 * User control pairing a borderless text box with an icon button on the right. OnLayout
 * repositions both on every layout pass. A button click becomes IcoOnClick and Enter in the box
 * becomes TextPressEnter. The Text, image and tooltip properties forward to the inner controls,
 * and one shared ToolTip serves both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 带图标按钮的查找文本框
    /// </summary>
    public partial class searchText : UserControl
    {
        /// <summary>
        /// 点击了图标按钮
        /// </summary>
        public event EventHandler IcoOnClick;

        /// <summary>
        /// 在文本框中按了回车
        /// </summary>
        public event EventHandler TextPressEnter;

        public searchText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 图标按钮的图片
        /// </summary>
        public Image IcoImage
        {
            get { return icoButton1.Image; }
            set { icoButton1.Image = value; }
        }

        /// <summary>
        /// 文本框的提示
        /// </summary>
        public string TextTipText
        {
            get { return toolTip1.GetToolTip(textBox1); }
            set { toolTip1.SetToolTip(textBox1, value); }
        }

        /// <summary>
        /// 图标按钮的提示
        /// </summary>
        public string ToolTipText
        {
            get { return toolTip1.GetToolTip(icoButton1); }
            set { toolTip1.SetToolTip(icoButton1, value); }
        }

        /// <summary>
        /// 文本框的文字
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            // The attributes re-expose Text, which UserControl hides from the designer, so a value
            // set in the property grid is serialized and lands in textBox1.
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        /// <summary>
        /// 图标按钮靠右，文本框占其余宽度
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int h = ClientSize.Height;
            // The button sits 1 px from the right edge, vertically centred, and the text box
            // starts at x 3 and stops 3 px before the button. Example: client width 232 with a
            // 19-wide button gives button Left 212 and text width 206.
            icoButton1.SetBounds(ClientSize.Width - icoButton1.Width - 1, (h - icoButton1.Height) / 2, icoButton1.Width, icoButton1.Height);
            textBox1.SetBounds(3, (h - textBox1.Height) / 2, Math.Max(0, icoButton1.Left - 6), textBox1.Height);
        }

        private void icoButton1_Click(object sender, EventArgs e)
        {
            if (IcoOnClick != null)
            {
                IcoOnClick(this, e);
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled is left unchanged, so the text box still receives the Enter key after
            // subscribers run.
            if (e.KeyChar == '\r' && TextPressEnter != null)
            {
                TextPressEnter(this, EventArgs.Empty);
            }
        }
    }
}
