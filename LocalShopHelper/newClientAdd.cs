/*
 * Adds a new member or edits an existing one, depending on which constructor built the form. Both
 * paths copy the form's fields into one shared classClient object when OK is clicked. A new member
 * is checked, inserted, and then setUp records any opening top-up, with a bonus taken from the
 * active largess rules for the chosen type. The edit path loads the balance from the clients table
 * and only updates the record. Money is stored in hundredths and shown in whole units.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LocalShopHelper;
using LocalShopHelper.Objects;
using LocalShopHelper.Tools;
using LocalShopHelper.DBTools;

namespace LocalShopHelper
{
    public partial class newClientAdd : Form
    {
        public event clientadd clientadded;
        private int Cid;
        public event updege upendmoney;
        private DataTable fandt = new DataTable();
        /// <summary>
        /// Add mode: Cid stays 0, which sends addbt_Click down the insert path, and the top-up
        /// button stays hidden.
        /// </summary>
        public newClientAdd()
        {
            InitializeComponent();
            loadtype();
            cobPrice.SelectedIndex = 0;
            cli = new classClient();
            icoButton1.Visible = false;
        }
        /// <summary>
        /// Edit mode: a nonzero Cid selects the update path, and the card number, points and
        /// balance are read-only.
        /// </summary>
        public newClientAdd(classClient client)
        {
            InitializeComponent();
            loadtype();
            Cid = client.ID;
            cli = client;
            icoButton1.Visible = Enabled;
            txtMoney.ReadOnly = true;
            this.Text = "修改客户资料";
            txbName.Text = client.CName;
            txbCardNo.Text = client.CNo;
            txtPhone.Text = client.CPhone;
            // The cast to long lets the boxed value compare equal to id values stored as 64-bit
            // integers; a boxed int would not match them.
            comboBox1.SelectedValue = (long)client.Ctype;
            textBoxjf.Text = client.JF.ToString();
            int arrear = Convert.ToInt32(DBHelper.DBselect("select arrear from clients where id = @id", Cid).Rows[0][0]);
            // arrear is held in hundredths, so a stored 1250 shows as 12.5.
            txtMoney.Text = (arrear * 0.01).ToString();
            cobPrice.SelectedIndex = client.usePrice;
            txbCardNo.ReadOnly = true;
            textBoxjf.ReadOnly = true;
            // The top-up button is only shown for a client whose name is not the default client's.
            if (client.CName != "默认客户")
            {
                icoButton1.Visible = true;
            }
            else
            {
                icoButton1.Visible = false;
            }
        }

        /// <summary>
        /// Fields go into cli before the mode check, so the same values serve both insert and
        /// update. Empty-name, empty-card and duplicate-card checks run only when adding.
        /// </summary>
        private void addbt_Click(object sender, EventArgs e)
        {
            string cardno = txbCardNo.Text.Trim();
            cli.CName = txbName.Text.Trim();
            cli.Ctype = Convert.ToInt32(comboBox1.SelectedValue);
            // Empty or non-integer points text counts as 0, as an empty amount does in setUp.
            cli.JF = Util.antoInt(textBoxjf.Text.Trim());
            cli.CPhone = txtPhone.Text.Trim();
            cli.CNo = cardno;
            cli.usePrice = cobPrice.SelectedIndex;
            if (Cid == 0)
            {
                if (txbName.Text.Trim() == string.Empty)
                {
                    Util.Error_msgbox("用户名不能为空!");
                    return;
                }
                if (txbCardNo.Text.Trim() == string.Empty)
                {
                    Util.Error_msgbox("卡号不能为空!");
                    return;
                }
                else
                {
                    if (!cli.checkNOb(cardno))
                    {
                        Util.Error_msgbox("卡号已存在,请输入其它");
                        txbCardNo.Focus();
                        return;
                    }
                    if (cli.Add() > 0)
                    {
                        // setUp must run after cli.Add() succeeds, because it finds the new client
                        // by taking the highest id. With no top-up it returns an empty string, so
                        // the prompt reads without an amount.
                        string msg =  setUp();
                        msg = "添加会员成功," + msg + "是否继续添加？";
                        clientadded();
                        if (Util.YesNo_msgbox(msg) == false)
                        {
                            Close();
                            return;
                        }
                        // The form stays open for another entry and reuses the same cli object;
                        // type, price and amount keep their last values.
                        txbName.Text = "";
                        txbCardNo.Text = "";
                        txtPhone.Text = "";
                        textBoxjf.Text = "0";
                        return;
                    }
                    else { Util.Error_msgbox("添加失败."); return; }
                }



            }
            else
            {
                if (cli.updata() > 0)
                {
                    Util.Question_msgbox("更新成功。");
                    Close();
                }
                else
                {
                    Util.Error_msgbox("更新失败。");
                }
            }

        }

        private void textBoxjf_TextChanged(object sender, EventArgs e)
        {
            Util.ConverCBj(textBoxjf.Text);
        }

        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.TOBJnoDOt(e);
        }



        private classClient cli;
        private INmoney inf;

        private void newClientAdd_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns the top-up text for the success prompt. It also sets cli.ID and cli.arrear
        /// (amount plus any bonus, in hundredths) for the new client.
        /// </summary>
        private string setUp()
        {
            double value = Util.anytodouble(txtMoney.Text);
            string messges = string.Empty;

            // Taken as the id of the row that cli.Add() has just inserted.
            int id = Convert.ToInt32(DBHelper.DBselect("select [id] from clients  order by id desc limit 1").Rows[0][0]);
            if (value > 0)
            {
                // Rules must belong to the client's type, be active (status 1) and be valid now,
                // sorted by pay from highest to lowest.
                DataTable lardt = DBHelper.DBselect("select * from largess where fanganid = @fid and startime< @now and " +
                                                        "endtime>@now and status = 1  order by pay desc", cli.Ctype, DateTime.Now, DateTime.Now);
                double give = 0;
                int lid = 0;                //充值赠送相关
                if (lardt.Rows.Count > 0)
                {
                    // The first rule whose pay is at or below the amount wins, which is the
                    // highest tier reached. With tiers 500, 200 and 100, a top-up of 300 skips 500
                    // and takes the 200 row's give and id.
                    foreach (DataRow dr in lardt.Rows)
                    {
                        if (value == Convert.ToDouble(dr["pay"]) || value > Convert.ToDouble(dr["pay"]))
                        {
                            give = Convert.ToDouble(dr["give"]);
                            lid = Convert.ToInt32(dr["id"]);
                            break;
                        }
                    }
                }

                double endmtwo = 0;
                // Amounts go into hundredths before they are booked, so 12.5 becomes 1250.
                int value100 = Convert.ToInt32(value * 100);
                int jzid;
                // The choice uses the rounded hundredths: an amount small enough to round to 0
                // takes the second call even though value is positive.
                if (value100 >0) {
                    jzid = JiZhang.AddMoney(value100, DateTime.Now , 5,cli.CName);
                }
                else
                {
                    jzid = JiZhang.AddMoney(value100, DateTime.Now, 8,cli.CName);
                }

                // With a bonus, two income rows share the same largess id and journal id. For 300
                // plus 50, the bonus row has inMoney 5000 and the top-up row has 30000, while
                // cli.arrear becomes 35000. Each row's endmoney is read from clients at the moment
                // it is written.
                if (give != 0)
                {

                    messges = "充值" + value.ToString() + "赠送" + give.ToString();
                    int inma = Convert.ToInt32(give * 100);
                    cli.ID = id;
                    cli.arrear = Util.anyToint100(give);
                    int endm = Convert.ToInt32(DBHelper.DBselect("select arrear from clients where id = @id", id).Rows[0][0]);
                    DBHelper.ExecuteNonQuery("insert into incomlist(inMoney,endmoney,inTime,clientid,payfor,largessID,jzid" +
                                                ") values(@money,@endmoney,@time,@cid,@pay,@Lid,@jid)", inma, endm, DateTime.Now, id, "开卡充值赠送", lid,jzid);



                    //充值赠送
                    value += give;

                    cli.arrear = Util.anyToint100(value);
                    endmtwo = Convert.ToInt32(DBHelper.DBselect("select arrear from clients where id = @id", id).Rows[0][0]);
                    DBHelper.ExecuteNonQuery("insert into incomlist(inMoney,endmoney,inTime,clientid,payfor,largessID,jzid" +
                                                ") values(@money,@endmoney,@time,@cid,@pay,@Lid,@jid)", value100, endmtwo, DateTime.Now, id, "开卡充值",lid,jzid);
                }
                else
                {
                    cli.ID = id;
                    cli.arrear = Util.anyToint100(value);
                    // Without a bonus, one plain top-up row is written, and its endmoney is the
                    // amount itself in hundredths.
                    DBHelper.ExecuteNonQuery("insert into incomlist(inMoney,endmoney,inTime,clientid,payfor,largessID,jzid" +
                                                ") values(@money,@endmoney,@time,@cid,@pay,@lid,@jid)", value * 100, cli.arrear, DateTime.Now, id, "充值",lid,jzid);
                    messges = "充值：" + value + " 元.";

                }
            }
            else
            {
                // No positive amount means no income rows and an empty message.
                cli.ID = id;
                cli.arrear = Util.anyToint100(value);
            }

            return messges;
        }





        private void cancelbt_Click(object sender, EventArgs e)
        {
            Close();
        }

        public delegate void clientadd();
        private void button1_Click(object sender, EventArgs e)
        {
            ClienttypeAdd cdf = new ClienttypeAdd();
            cdf.TypeAdded += new DaddCtype(cdf_TypeAdded);
            cdf.Show();



        }
        /// <summary>
        /// Rebinds the type list from dzfangan rows with fantype 0. The column names here replace
        /// the ones set in the designer.
        /// </summary>
        private void loadtype()
        {

            fandt = DBHelper.DBselect("select * from dzfangan  where fantype = 0 ");
            comboBox1.DataSource = fandt;
            comboBox1.DisplayMember = "fangan_name";
            comboBox1.ValueMember = "id";
        }
        /// <summary>
        /// Selects the last item, which relies on the newly added type being the last row the query
        /// returns.
        /// </summary>
        void cdf_TypeAdded()
        {
            loadtype();
            comboBox1.SelectedIndex = comboBox1.Items.Count - 1;
        }

        private void icoButton1_Click(object sender, EventArgs e)
        {
            inf = new INmoney(cli);
            inf.added += new degeA(inf_added);
            inf.Show();


        }

        /// <summary>
        /// Called by the top-up form. It adds the amount to the shown balance and passes it on
        /// through upendmoney. It is reached only in edit mode, where txtMoney holds the formatted
        /// balance.
        /// </summary>
        void inf_added(double advalue)
        {

            txtMoney.Text = (Convert.ToDouble(txtMoney.Text) + advalue).ToString();
            upendmoney(advalue);

        }
        /// <summary>
        /// Refreshes the points box from cli.JF.
        /// </summary>
        void jcfr_upjfed()
        {
            textBoxjf.Text = cli.JF.ToString();
        }

        private void icoButton4_Click(object sender, EventArgs e)
        {
            积分兑换设置 jfH = new 积分兑换设置();
            jfH.Show();
        }

        /// <summary>
        /// Hosts the ClientTypeAdmin control in a plain window docked to fill it. The type list
        /// here is not reloaded when that window changes types.
        /// </summary>
        private void icoButton3_Click(object sender, EventArgs e)
        {
            Form frm = new Form();
            frm.Icon = Properties.Resources.Settings;
            frm.Size = new Size(400, 300);
            frm.Text = "会员类型管理";
            ClientTypeAdmin CTA = new ClientTypeAdmin();
            frm.Controls.Add(CTA);
            CTA.Dock = DockStyle.Fill;
            frm.Show();
        }
    }


}
