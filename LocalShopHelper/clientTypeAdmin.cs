/*
 * Lists rows from clientType.laodList in a read-only grid and lets the user add, edit or delete
 * them. Each grid row carries its key in the hidden id column, which the edit and delete handlers
 * read back from the current row. Every dialog opened here is wired so that its added event calls
 * loadFangAan, which rebuilds the whole grid. Delete removes a row from the grid only when
 * clientType.deleteFan reports success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;

namespace LocalShopHelper
{
    public partial class ClientTypeAdmin : UserControl
    {
        public ClientTypeAdmin()
        {
            InitializeComponent();
        }

        private void ClientTypeAdmin_Load(object sender, EventArgs e)
        {
            bdDelete.Enabled = true;
            bdAddClientype.Enabled = true;
            bdAddYouhui.Enabled = true;
            loadFangAan();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            添加方案 fan = new 添加方案();
            // Subscribing before ShowDialog means the grid is rebuilt each time the dialog raises
            // projectadded, even while it is still open.
            fan.projectadded += new 添加方案.projectadd(loadFangAan);
            fan.ShowDialog();
            // ShowDialog blocks until the dialog closes, so Dispose runs only after the user is
            // finished with it.
            fan.Dispose();
        }

        private void gridViewControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // CurrentCell is null when the grid has no rows, so a double-click on an empty grid
            // does nothing.
            if (gridViewControl1.CurrentCell != null)
            {
                int row = gridViewControl1.CurrentCell.RowIndex;
                int id = Convert.ToInt32(gridViewControl1.Rows[row].Cells["id"].Value);
                // Passing the id opens the dialog on an existing row, unlike the parameterless
                // constructor used by button1_Click.
                添加方案 fan = new 添加方案(id);
                fan.projectadded += new 添加方案.projectadd(loadFangAan);
                fan.ShowDialog();
                fan.Dispose();
            }
           
        }

        private void loadFangAan()
        {
            clientType ctype = new clientType();
            DataTable dtType = ctype.laodList();

            // Clearing first makes each refresh a full rebuild, so repeated calls never duplicate
            // rows.
            if (gridViewControl1.Rows.Count > 0)
            {
                gridViewControl1.Rows.Clear();
            }

            foreach (DataRow r in dtType.Rows)
            {
                // Values are added in column order name, mark, id, which must match the column
                // order set in InitializeComponent.
                gridViewControl1.Rows.Add(r["Fangan_name"].ToString().Trim(), r["mark"].ToString().Trim(), r["id"].ToString().Trim());
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (gridViewControl1.CurrentCell != null)
            {
                if (Util.YesNo_msgbox("你确认要删除吗？"))
                {
                    int row = gridViewControl1.CurrentCell.RowIndex;
                    int id = Convert.ToInt32(gridViewControl1.Rows[row].Cells["id"].Value);
                    clientType ctype = new clientType();
                    ctype.ID = id;
                    if (ctype.deleteFan())
                    {
                        // Only the grid row is removed, with no reload, and only after deleteFan
                        // returns true.
                        gridViewControl1.Rows.RemoveAt(row);
                    }
                    else
                    {
                        Util.Error_msgbox("删除失败或默认方案与正在使用的方案不能删除");
                    }
                }
            }
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            ClienttypeAdd f2 = new ClienttypeAdd();
            f2.TypeAdded += new DaddCtype(loadFangAan);
            // Show is non-modal, so this handler returns at once and the form is not disposed
            // here; TypeAdded reloads the grid.
            f2.Show();
        }
    }
}
