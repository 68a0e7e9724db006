/*
 * A drop-down list of product categories from P_Types. A fixed root entry with ID 0 comes first,
 * then each category whose upid is 0, each followed recursively by its children, indented one
 * full-width space per level. The parallel ids list maps each item index to its category ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.DBTools;

namespace LocalShopHelper
{
    /// <summary>
    /// 产品类别选择框，列出P_Types的类别树，0为根类别
    /// </summary>
    public class typeCom : ComboBox
    {
        DataTable types;
        /// <summary>
        /// 与Items一一对应的类别编号
        /// </summary>
        List<int> ids = new List<int>();

        public typeCom()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            initData();
        }

        /// <summary>
        /// 重新读取类别，子类别缩进显示在父类别下面
        /// </summary>
        private void initData()
        {
            types = DBHelper.DBselect("select * from P_Types");
            this.Items.Clear();
            ids.Clear();
            addItem(0, "产品类别");
            addChildren(0, "　");
            this.SelectedIndex = 0;
        }

        private void addItem(int id, string text)
        {
            ids.Add(id);
            this.Items.Add(text);
        }

        private void addChildren(int upid, string indent)
        {
            foreach (DataRow row in types.Select("upid=" + upid))
            {
                addItem(Convert.ToInt32(row["ID"]), indent + row["TypeName"].ToString());
                addChildren(Convert.ToInt32(row["ID"]), indent + "　");
            }
        }

        /// <summary>
        /// 选中的类别编号
        /// </summary>
        public int intType
        {
            // With no selection the getter reports 0, the root.
            get { return this.SelectedIndex < 0 ? 0 : ids[this.SelectedIndex]; }
            // An ID that is not in the list selects the root entry at index 0 instead of failing.
            set { this.SelectedIndex = ids.IndexOf(value) < 0 ? 0 : ids.IndexOf(value); }
        }
    }
}
