/*
 * Shows one payment-log data row as a grid row with amount, time, payer and status cells, and can
 * reverse that payment. The constructor keeps the record IDs and raw amount for later use by
 * Chexiao. Chexiao adds the amount back to the gying record, marks the log entry with status 0,
 * calls JiZhang.Chexiao and then updates the row's status display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using LocalShopHelper.Objects;
using LocalShopHelper.DBTools;
using LocalShopHelper.Tools;
namespace LocalShopHelper
{
    public class PaylogRow : DataGridViewRow
    {
        private int ID;
        private int GyingID;
        private int MoneyID;
        private int money;
        private bool _status;
        public DataGridViewTextBoxCell PayMoneyCell = new DataGridViewTextBoxCell();
        public DataGridViewTextBoxCell PayTimeCell=new DataGridViewTextBoxCell();
        public DataGridViewTextBoxCell Payer = new DataGridViewTextBoxCell();
        public DataGridViewTextBoxCell PayStatus = new DataGridViewTextBoxCell();

        public PaylogRow(DataRow dr)
        {
            ID = Convert.ToInt32(dr["ID"]);
            GyingID = Convert.ToInt32(dr["ToID"]);
            // The raw integer is kept for the reversal; the display divides it by 100, so 12345
            // shows as "123.45".
            money = Convert.ToInt32(dr["PayMoney"]);
            MoneyID = Convert.ToInt32(dr["PayID"]);
            PayMoneyCell.Value = (money * 0.01).ToString("0.00");
            PayTimeCell.Value = dr["PayTime"].ToString();
            Payer.Value = dr["payer"].ToString().Trim();
            // Assigning through the property fills the PayStatus text and greys the row for any
            // Status other than 1.
            status = Convert.ToInt32(dr["Status"]) == 1;
            // The order of this array sets the order of the cells in the row.
            Cells.AddRange(new DataGridViewCell[] { PayMoneyCell, PayTimeCell, Payer, PayStatus });
            Height = 30;
        }

        public bool status
        {
            get { return _status; }
            set
            {
                if (value)
                    PayStatus.Value = "正常";
                else
                {
                    PayStatus.Value = "已撤消";
                    DefaultCellStyle.ForeColor = SystemColors.ControlDarkDark;
                }
                _status = value;
            }
        }


        public void Chexiao()
        {
            if (status)
            {
                // Only if this update changes a row do the log update, JiZhang call and message
                // run.
                if (DBHelper.ExecuteNonQuery("update gying set [Gmoney]=[Gmoney]+@m where id=@i",new object[]{money,GyingID}) > 0)
                {
                    DBHelper.ExecuteNonQuery("update [PayToGyingLog] set [Status]=0 where id=@i", new object[] { ID });
                    JiZhang.Chexiao(MoneyID);
                    Util.Question_msgbox("撤消成功");
                    // Once status is false, a second call to Chexiao does nothing, so the amount
                    // is not added back twice.
                    status = false;
                }
            }
        }

    }
}
