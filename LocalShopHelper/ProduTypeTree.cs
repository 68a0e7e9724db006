/*
 * A TreeView of product categories that fills itself from the P_Types table when constructed,
 * placing each row under the node whose Name equals its upid, below a root named "0". A right
 * click moves the selection to the clicked node. GetProTypeOfStr then returns the selected node's
 * id and every descendant id as a comma list, using the root when nothing is selected, and
 * GetProTypeOfInt parses that list into ints.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using LocalShopHelper.DBTools;

namespace LocalShopHelper
{
    //产品类别树
    public class ProduTypeTree : TreeView
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        public ProduTypeTree()
        {
            this.InitializeComponent();
            initData();
        }
        
        public ProduTypeTree(IContainer container)
        {
            // 
            // 为支持 Windows.Forms 类组合设计器所必需
            container.Add(this);
            this.InitializeComponent();
            initData();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Right)
            {
                // TreeView does not select a node on a right click by itself, so without this the
                // id methods below would read the previous selection instead of the clicked node.
                if (this.GetNodeAt(e.X, e.Y) != null)
                {
                    
                    this.SelectedNode = this.GetNodeAt(e.X, e.Y);
                }
            }
        }

        public void initData()
        {
            // Clearing first lets initData be called again to reload the tree without duplicating
            // nodes.
            this.Nodes.Clear();
            System.Data.DataTable tb = DBHelper.DBselect("select * from P_Types");
            TreeNode root = new TreeNode();
            root.Name = "0";
            root.Text = "产品类别";
            this.Nodes.Add(root);
            foreach (System.Data.DataRow row in tb.Rows)
            {
                TreeNode temp = new TreeNode();
                temp.Name = row["ID"].ToString();
                temp.Text = row["TypeName"].ToString();
                // Find searches the whole tree by Name, so a row's parent must already have been
                // added: rows with upid 0 go under the root, and a row whose parent comes later or
                // is absent makes [0] throw.
                this.Nodes.Find(row["upid"].ToString(), true)[0].Nodes.Add(temp);
            }
            this.ExpandAll();
        }

        /// <summary>
        /// Hidden keeps the designer from writing node items into form code, since the nodes come
        /// from the database at runtime.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new TreeNodeCollection Nodes
        {
            get { return base.Nodes; }
        }

        /// <summary>
        /// 获取产品类别编号数组
        /// </summary>
        /// <returns></returns>
        public int[] GetProTypeOfInt()
        {
            int[] Ints;
            // With the root selected and children 3 and 5, where 5 holds 7, the string "0,3,5,7"
            // becomes {0, 3, 5, 7}; a non-numeric node Name makes int.Parse throw.
            string[] strName =GetProTypeOfStr().Split(new char[1] { ',' });
            Ints = new int[strName.Length];
            for (int i = 0; i < strName.Length; i++)
            {
                Ints[i] = int.Parse(strName[i]);
            }
            return Ints;
        }

        /// <summary>
        /// 获取用逗号分隔的产品类别编号
        /// </summary>
        /// <returns></returns>
        public string GetProTypeOfStr()
        {
            TreeNode SelectNode;
            if (this.SelectedNode == null)
            {
                SelectNode = this.Nodes[0]; 
            }
            else
            {
                SelectNode = this.SelectedNode; 
            }
            string result = SelectNode.Name;
            AddChildIds(SelectNode, ref result); 
            return result;
        }

        /// <summary>
        /// Recurses depth-first, appending each child before its own descendants, so the list keeps
        /// the tree's top-down order.
        /// </summary>
        private void AddChildIds(TreeNode parentNode, ref string treeNodeid)
        {
            TreeNode currentNode;

            for (int i = 0; i < parentNode.GetNodeCount(false); i++)
            {
                currentNode = parentNode.Nodes[i];
                treeNodeid = treeNodeid + "," + currentNode.Name;
                if (currentNode.GetNodeCount(false) > 0)
                {
                    AddChildIds(currentNode, ref treeNodeid);
                }
            }
        }
    }
}
