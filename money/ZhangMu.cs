/*
 * Shows one cash-flow record from clashTable as a six-cell DataGridView row and lets it be
 * cancelled. The constructor reads an amount stored in whole hundredths and puts it in the income
 * or expense cell depending on its sign. Records whose status is already 0 are shown faded.
 * ToDisable marks an active record as cancelled and reverses its amount in table M, but only for
 * category IDs above 8.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LocalShopHelper.DBTools;
using LocalShopHelper.Tools;
namespace money
{
    public class ZhangMu : DataGridViewRow
    {
        /// <summary>
        /// ThisMoney is the signed amount in hundredths: positive means income and negative means
        /// expense.
        /// </summary>
        public int ThisMoney, ID, KmID;
        public DateTime T;
        public string maker;
        public string Sm;
        public bool status;
        public DataGridViewTextBoxCell InMoneyCell = new DataGridViewTextBoxCell();//收入单元
        public DataGridViewTextBoxCell OutMoneyCell = new DataGridViewTextBoxCell();//支出单元
        public DataGridViewTextBoxCell KnameCell = new DataGridViewTextBoxCell();//科目
        public DataGridViewTextBoxCell SmCell = new DataGridViewTextBoxCell();//说明
        public DataGridViewTextBoxCell TimeCell = new DataGridViewTextBoxCell();//时间
        public DataGridViewTextBoxCell MakerCell = new DataGridViewTextBoxCell();//制单人

        public ZhangMu(DataRow row)
        {
            ThisMoney = Convert.ToInt32(row["money"]);
            ID = Convert.ToInt32(row["ID"]);
            KmID = Convert.ToInt32(row["classType"]);
            T = Convert.ToDateTime(row["makeTime"]);
            maker = row["maker"].ToString().Trim();
            Sm = row["make"].ToString();
            status = Convert.ToInt32(row["status"]) == 1;
            // Example: 12345 shows 123.45 in the income cell, and -500 shows 5.00 in the expense
            // cell. Zero is not positive, so it goes to the expense cell and the income cell stays
            // empty.
            if (ThisMoney > 0)
            {
                InMoneyCell.Value = (ThisMoney * 0.01).ToString("0.00");
            }
            else
            {
                OutMoneyCell.Value = (ThisMoney * (-0.01)).ToString("0.00");
            }
            KnameCell.Value = row["cfname"].ToString();
            SmCell.Value = Sm;
            MakerCell.Value = maker;
            TimeCell.Value = T.ToString();
            Cells.AddRange(new DataGridViewCell[] { InMoneyCell, OutMoneyCell, KnameCell, SmCell, TimeCell, MakerCell });
            Height = 30;

            if (!status)
            {
                // Cancelled records are drawn in the control background colour so they look faded,
                // and a note is appended to their description.
                DefaultCellStyle.ForeColor = SystemColors.Control;
                SmCell.Value = Sm + " 记录已被撤消！";
            }
        }
        
        /// <summary>
        /// 撤消一条资金记录
        /// </summary>
        /// <returns></returns>
        public bool ToDisable()
        {
            if (!status)
                return false;
            // Records with a category ID of 8 or less are refused with an error, and the message
            // differs for IDs below 5 and IDs 5 to 8.
            if (this.KmID > 8)
            {
                if (DBHelper.ExecuteNonQuery(@"update [clashTable] set [status]=0 where id=@i", new object[1] { ID }) > 0)
                {
                    // Subtracting the signed amount reverses the record in [M]: cancelling income
                    // of 500 lowers m by 500, and cancelling an expense of -500 raises it by 500.
                    // This step runs only after the status update has changed a row.
                    DBHelper.ExecuteNonQuery(@"update [M] set [m]=[m]-@im", new object[1] { ThisMoney });
                    status = false;
                    DefaultCellStyle.ForeColor = SystemColors.Control;
                    Util.Question_msgbox("撤消成功！");
                    return true;
                }
                return false;
            }
            else
            {
                if (this.KmID < 5)
                {
                    Util.Error_msgbox("此记录为系统创建，如果要撤消，请报废相关单据！");
                }
                else
                {
                    Util.Error_msgbox("此记录为系统创建，如果要撤消，请撤消收/还款记录");
                }
                return false;
            }
        }
    }

    public delegate void degeAD();
}
