using System;
using System.Data;
using System.Windows.Forms;
using fengye;

namespace 蓝牛宾馆管理系统
{
    public partial class Form_开房登记 : Form
    {
        protected room g_room;   //选中的客房, 与 Form1.gg_room_list 中的是同一个对象

        public Form_开房登记(room tt_room)
        {
            InitializeComponent();
            g_room = tt_room;
            性别.SelectedIndex = 0;
            证件类型.SelectedIndex = 0;
            this.Text = this.Text + " " + tt_room.a_num;
        }

        /// <summary>
        /// Copies the guest fields into user and the stay fields into g_room.
        /// </summary>
        protected void 取值(User user)
        {
            user.b_name = 姓名.Text.Trim();
            user.b_sex = 性别.SelectedIndex;
            user.b_phone = 电话.Text.Trim();
            user.b_identity = 证件类型.Text.Trim();
            user.b_num = 证件号码.Text.Trim();
            user.b_vip = VIP号.Text.Trim();
            g_room.b_day = (int)Form1.Get_数值(天数);
            g_room.b_people = (int)Form1.Get_数值(人数);
            g_room.b_money = (int)Form1.Get_数值(押金);
        }

        /// <summary>
        /// Only a picked room that is 空房 or 预订 takes a check-in or a reservation. A new b_user
        /// row holds the guest; the room gets the stay, a bill number and one b_Log row.
        /// </summary>
        protected virtual void 确定_Click(object sender, EventArgs e)
        {
            // b_state 0 is 空房 and 2 is 预订, so a reservation can be turned into a check-in here.
            // Any other state, or a room with id 0, stops before anything is written.
            if (g_room.id == 0 || (g_room.b_state != 0 && g_room.b_state != 2))
            {
                MessageBox.Show("请选定空房或预订的客房", "提示");
                return;
            }
            if (姓名.Text.Trim() == "")
            {
                MessageBox.Show("请输入客人姓名", "提示");
                return;
            }
            User user = new User();
            取值(user);
            // One timestamp serves as both the guest's b_date and the room's b_inDate, so the two
            // always match.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            DataTable dt = database.query("INSERT INTO b_user (b_name,b_sex,b_phone,b_date,b_identity,b_num,b_vip,b_adminid) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7); SELECT LAST_INSERT_ID()",
                user.b_name, user.b_sex, user.b_phone, now, user.b_identity, user.b_num, user.b_vip, Form1.baadminid);
            // The INSERT and LAST_INSERT_ID run in one query, so the ID read is the guest row just
            // added.
            g_room.b_userid = Convert.ToInt32(dt.Rows[0].ItemArray[0].ToString());
            g_room.b_state = 入住.Checked ? 1 : 2;
            g_room.b_inDate = now;
            Form1.Write_客房(g_room);
            // The bill number is 14 digits of the current time followed by the room id. Two rooms
            // opened in the same second still get different numbers.
            g_room.b_bills = DateTime.Now.ToString("yyyyMMddHHmmss") + g_room.id;   //帐单号
            // b_bills gets its own UPDATE after Write_客房.
            database.set("UPDATE b_room SET b_bills=@p0 WHERE ID=@p1", g_room.b_bills, g_room.id);
            string 类型 = 入住.Checked ? "开房" : "预订";
            Form1.write_log(g_room.id.ToString(), g_room.a_num, g_room.b_bills, 类型, g_room.b_userid.ToString(), Form1.baadminid,
                类型 + " " + user.b_name + " 预住" + g_room.b_day + "天 押金" + g_room.b_money + "元");
            Form1.g_刷新 = true;
            this.Close();
        }

        private void 取消_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
