/*
 * Credits a client's balance, which is kept in hundredths of a yuan. On confirm, the amount is
 * checked and the highest bonus tier the client's scheme reaches is chosen. JiZhang.AddMoney then
 * records the entry, and incomlist gets a bonus row if there is one, then a deposit row, each with
 * its running balance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;

namespace LocalShopHelper
{
    /// <summary>
    /// 客户充值
    /// </summary>
    public partial class INmoney : Form
    {
        /// <summary>
        /// 充值完成，参数为加到余额上的金额（元，含赠送）
        /// </summary>
        public event degeA added;
        private classClient cli;

        public INmoney(classClient client)
        {
            InitializeComponent();
            cli = client;
            // arrear holds hundredths of a yuan, hence the 0.01 factor for display.
            int arrear = Convert.ToInt32(DBHelper.DBselect("select arrear from clients where id = @id", cli.ID).Rows[0][0]);
            lblClient.Text = cli.CName + "    当前余额：" + (arrear * 0.01).ToString() + " 元";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            double value = Util.anytodouble(txtMoney.Text);
            int value100 = Util.anyToint100(value);
            // A converted amount of zero or less keeps the dialog open.
            if (value100 <= 0)
            {
                Util.Error_msgbox("请输入充值金额。");
                txtMoney.Focus();
                return;
            }
            // 与开卡充值相同：取客户方案里达到的最高一档赠送
            DataTable lardt = DBHelper.DBselect("select * from largess where fanganid = @fid and startime< @now and " +
                                                    "endtime>@now and status = 1  order by pay desc", cli.Ctype, DateTime.Now);
            double give = 0;
            int lid = 0;
            // Tiers come sorted by pay descending, so the first one reached is the largest: with
            // tiers 500 and 100 and an input of 300, the 500 tier is skipped and the 100 tier's
            // give is taken. No match leaves give and lid at 0.
            foreach (DataRow dr in lardt.Rows)
            {
                if (value >= Convert.ToDouble(dr["pay"]))
                {
                    give = Convert.ToDouble(dr["give"]);
                    lid = Convert.ToInt32(dr["id"]);
                    break;
                }
            }
            int jzid = JiZhang.AddMoney(value100, DateTime.Now, 5, cli.CName);
            int endm = Convert.ToInt32(DBHelper.DBselect("select arrear from clients where id = @id", cli.ID).Rows[0][0]);
            string msg = "充值：" + value + " 元.";
            string inc = "insert into incomlist(inMoney,endmoney,inTime,clientid,payfor,largessID,jzid) values(@money,@endmoney,@time,@cid,@pay,@lid,@jid)";
            // The bonus row's balance excludes the deposit: starting from 1000, a 20-yuan bonus
            // and a 300-yuan deposit record 3000, then 33000.
            if (give != 0)
            {
                endm += Util.anyToint100(give);
                DBHelper.ExecuteNonQuery(inc, Util.anyToint100(give), endm, DateTime.Now, cli.ID, "充值赠送", lid, jzid);
                msg = "充值" + value + "赠送" + give;
            }
            endm += value100;
            cli.arrear = endm;
            DBHelper.ExecuteNonQuery(inc, value100, endm, DateTime.Now, cli.ID, "充值", lid, jzid);
            if (added != null)
            {
                // Listeners receive yuan including the bonus, for example 320.
                added(value + give);
            }
            Util.Question_msgbox(msg);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
