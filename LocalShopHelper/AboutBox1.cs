using System;
using System.Reflection;
using System.Windows.Forms;

namespace LocalShopHelper
{
    /// <summary>
    /// 关于 程序名称和版本取自程序集
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly asm = Assembly.GetExecutingAssembly();
            string title = asm.GetName().Name;
            this.Text = "关于 " + title;
            lblTitle.Text = title;
            lblVersion.Text = "版本 " + asm.GetName().Version.ToString();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
