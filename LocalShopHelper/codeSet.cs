/*
 * Edits a list of product codes in a grid, with a delete-button column beside each code. Clicking
 * a text cell opens it for editing at once. The save icon scans the filled rows in order and stops
 * at the first code that repeats inside the grid or already exists in the productCode table,
 * moving focus to that cell. IcoClick is raised and the form closes only when no row conflicts, so
 * an empty grid also passes.
 */
using System;
using System.Windows.Forms;


namespace LocalShopHelper
{
    /// <summary>
    /// 产品串码维护窗体
    /// </summary>
    public partial class codeSet : Form
    {

        /// <summary>
        /// 结果回调
        /// </summary>
        public event EventHandler IcoClick;
        /// <summary>
        /// 构造函数 注册必要事件
        /// </summary>
        public codeSet()
        {
            InitializeComponent();
            gridViewControl1.CellContentClick += new DataGridViewCellEventHandler(gridViewControl1_CellContentClick);
           gridViewControl1.CellEndEdit += new DataGridViewCellEventHandler(gridViewControl1_CellEndEdit);
         
        }

        private void gridViewControl1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 表格删除按钮事件
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void gridViewControl1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1, and only the delete column removes rows.
            if (e.RowIndex < 0 || e.ColumnIndex != Column2.Index) return;
            // The uncommitted new row cannot be removed, and RemoveAt would throw on it.
            if (gridViewControl1.Rows[e.RowIndex].IsNewRow) return;

            gridViewControl1.Rows.RemoveAt(e.RowIndex);
        }


        private void codeSet_Load(object sender, EventArgs e)
        {
           
                
        }

        private void gridViewControl1_CurrentCellChanged(object sender, EventArgs e)
        {

            // Button cells are left alone, and BeginEdit(true) selects the cell's existing text.
            if (gridViewControl1.CurrentCell != null && gridViewControl1.CurrentCell is DataGridViewTextBoxCell)
            {
                gridViewControl1.BeginEdit(true);
 

            }
        }
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void icoButton1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow gvr in gridViewControl1.Rows)
            {
                // A row left without a code is skipped, as the bill drops it.
                if (gvr.IsNewRow || Convert.ToString(gvr.Cells[0].Value).Trim() == "") continue; 
                // Codes are compared as exact strings, so "A1" and " A1" count as different.
                string code = gvr.Cells[0].Value.ToString();
                foreach (DataGridViewRow other in gridViewControl1.Rows)
                {
                    if (other.IsNewRow) continue;
                    // The index test stops a row from matching itself. If rows 0 and 2 both hold
                    // "X", the check on row 0 finds row 2, and focus moves to row 2.
                    if (Convert.ToString(other.Cells[0].Value) == code && gvr.Index != other.Index) {

                        Tools.Util.Question_msgbox("已有重复硬件码！");
                        gridViewControl1.CurrentCell = other.Cells[0];
                        return;
                    } 
                }

                // The code is passed as a query parameter, and any returned row means it is
                // already stored.
                System.Data.DataTable dt = DBTools.DBHelper.DBselect("select [Pcode] from [productCode] where [Pcode]=@pc",new object[]{code});
                if (dt.Rows.Count > 0)
                {
                    Tools.Util.Question_msgbox("系统中已存在相同的硬件码:" + code);
                    gridViewControl1.CurrentCell = gvr.Cells[0];
                    return;
                }
            }

            // This is reached only after every filled row has passed both checks.
            if (IcoClick != null) { IcoClick(sender, e); }
          this.Close();  
        }
    }
}
