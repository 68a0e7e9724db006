/*
 * Dialog that asks what the close button should do. On load it reads saved settings and preselects
 * exit when they say so. OK saves the exit choice and the remember flag as "1"/"0", closes the
 * dialog, then either calls Program.MainFrm.GoOut or raises info. Cancel closes without saving
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LocalShopHelper
{
    /// <summary>
    /// 关闭主窗体时询问 最小化到托盘还是退出程序
    /// </summary>
    public partial class cue : Form
    {
        /// <summary>
        /// 选择最小化到托盘
        /// </summary>
        public event note info;

        public cue()
        {
            InitializeComponent();
        }

        private void cue_Load(object sender, EventArgs e)
        {
            Dictionary<string, int> dic = new setxml().loadxml();
            // A stored close value of 1 selects exit; a null dictionary or any other value keeps
            // the designer default, the tray option.
            if (dic != null && dic["close"] == 1)
            {
                rbExit.Checked = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //close 0:托盘 1:退出  remember 0:不记住 1:记住
            new setxml().writexml(rbExit.Checked ? "1" : "0", cbRemember.Checked ? "1" : "0");
            // The dialog closes before the choice is acted on; info is raised only for the tray
            // choice and only when something has subscribed.
            this.Close();
            if (rbExit.Checked)
            {
                Program.MainFrm.GoOut();
            }
            else if (info != null)
            {
                info();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
