/*
 * Checks out an occupied room and shows its bill. The combo is filled with the numbers of rooms
 * whose b_state is 1, but it stays editable, so the typed 房号 is looked up through Form1.Get_客房 on
 * each change. 计费 leaves the nights and the amount in g_天数 and g_金额, which both handlers read
 * right after calling it. Checkout sets the room to b_state 3 from now, zeroes the stay fields,
 * saves the room and logs a 退房 row with its bill number.
 */
using System;
using System.Windows.Forms;

namespace 蓝牛宾馆管理系统
{
    public partial class Form_退房登记 : Form
    {
        public Form_退房登记()
        {
            InitializeComponent();
            foreach (room r in Form1.gg_room_list)
            {
                if (r.b_state == 1)
                {
                    comboBox1.Items.Add(r.a_num);
                }
            }
        }

        int g_天数;       //入住天数
        double g_金额;    //消费金额

        /// <summary>
        /// The nights from check-in to now, counted by Form1.Get_天数, and nights × price.
        /// </summary>
        private void 计费(room r)
        {
            g_天数 = Form1.Get_天数(Convert.ToDateTime(r.b_inDate), DateTime.Now);
            // Example: 3 nights at 200 gives 600; with a 500 deposit, the bill shows 100 for 应补,
            // and a deposit above the amount gives a negative 应补.
            g_金额 = g_天数 * r.a_Price;
        }

        //显示帐单
        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            textBox1.Text = "";
            room r = Form1.Get_客房(comboBox1.Text.Trim());
            if (r.b_state != 1)
            {
                return;
            }
            计费(r);
            User user = Form1.Get_客户("SELECT * FROM b_user WHERE ID=" + r.b_userid.ToString());
            textBox1.AppendText("客人姓名:" + user.b_name + "\r\n");
            textBox1.AppendText("入住时间:" + r.b_inDate + "\r\n");
            textBox1.AppendText("入住天数:" + g_天数 + "\r\n");
            textBox1.AppendText("客房单价:" + r.a_Price + "元\r\n");
            textBox1.AppendText("消费金额:" + g_金额 + "元\r\n");
            textBox1.AppendText("已交押金:" + r.b_money + "元\r\n");
            textBox1.AppendText("应补金额:" + (g_金额 - r.b_money) + "元\r\n");
        }

        /// <summary>
        /// Only a 入住 room checks out. It becomes 清洁 from now with its stay fields 0, and the log
        /// keeps the amount and the balance.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)   //退房
        {
            room r = Form1.Get_客房(comboBox1.Text.Trim());
            if (r.b_state != 1)
            {
                MessageBox.Show("该房号不是入住的客房", "提示");
                return;
            }
            计费(r);
            // The guest ID and the log text are taken before the fields below are zeroed, so the
            // log keeps the real guest, nights, deposit and balance.
            string userid = r.b_userid.ToString();
            string 内容 = "退房 " + g_天数 + "天 消费" + g_金额 + "元 押金" + r.b_money + "元 应补" + (g_金额 - r.b_money) + "元";
            r.b_state = 3;
            r.b_inDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            r.b_userid = 0;
            r.b_day = 0;
            r.b_people = 0;
            r.b_money = 0;
            Form1.Write_客房(r);
            Form1.write_log(r.id.ToString(), r.a_num, r.b_bills, "退房", userid, Form1.baadminid, 内容);
            Form1.g_刷新 = true;
            this.Close();
        }
    }
}
