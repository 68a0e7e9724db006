/*
 * Dialog that adds a product category under the parent id given to the constructor, rejecting an
 * empty name or one already used by a sibling, then inserting the row and reporting the new name
 * through PtypeAdded before closing.
 */
using System;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Tools;

namespace LocalShopHelper
{
    /// <summary>
    /// 添加产品类别
    /// </summary>
    public partial class ptypeadd : Form
    {
        /// <summary>
        /// 类别添加成功后回调，参数为新类别名
        /// </summary>
        public event delegePtype PtypeAdded;
        /// <summary>
        /// 上级类别编号，0为顶级
        /// </summary>
        int upid;

        public ptypeadd(int parentId)
        {
            InitializeComponent();
            upid = parentId;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string name = textbox1.Text.Trim();
            if (name.Length == 0)
            {
                Util.Error_msgbox("请输入类别名称！");
                return;
            }
            // 同一上级下类别名不能重复，与重命名的规则相同
            if (DBHelper.DBselect("select * from P_types where typename = @tname and upid =@upid ", name, upid).Rows.Count > 0)
            {
                Util.Error_msgbox("类别名称已存在，请重新输入!");
                return;
            }
            // Validation failures return early and leave the dialog open for another try; reaching
            // this point inserts the row, passes the trimmed name to listeners and closes.
            DBHelper.ExecuteNonQuery("insert into P_Types(TypeName,upid) values(@tname,@upid)", name, upid);
            if (PtypeAdded != null)
            {
                PtypeAdded(name);
            }
            this.Close();
        }
    }
}
