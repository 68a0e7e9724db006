/*
 * Dialog for a supplier payment amount; OK and Cancel close it with their DialogResult, and
 * textbox1 is public for the caller to read.
 */
using System;
using System.Windows.Forms;

namespace LocalShopHelper
{
    /// <summary>
    /// 供应商付款：GongYingAdmin 预填应付款，确定后由它记账
    /// </summary>
    public partial class PaytoGying : Form
    {
        public PaytoGying()
        {
            InitializeComponent();
        }
    }
}
