/*
 * Sales page with tabs for sales bills, sales analysis and the commission report; its one handler
 * answers the commission report's ViewTicSet event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LocalShopHelper
{
    /// <summary>
    /// 销售管理：销售单，销售分析，销售提成
    /// </summary>
    public partial class SalePage : UserControl
    {
        public SalePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 提成设置在产品资料里，打开产品列表
        /// </summary>
        private void saleTicReport1_ViewTicSet(object sender, EventArgs e)
        {
            // Commission settings are edited through a product list in a modal window that borrows
            // the host form's icon.
            Form form = new Form();
            form.Icon = this.FindForm().Icon;
            form.Text = "产品提成设置";
            form.Size = new Size(920, 500);
            productHome home = new productHome();
            home.IsOnlyHave = false;
            home.Dock = DockStyle.Fill;
            form.Controls.Add(home);
            form.ShowDialog();
        }
    }
}
