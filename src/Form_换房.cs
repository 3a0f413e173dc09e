/*
 * Moves a stay from one room to an empty room. The constructor takes every room in
 * Form1.gg_room_list whose b_state is 0 into g_空房 and adds a matching combo item, so the combo's
 * SelectedIndex indexes g_空房 directly. On confirm, the picked room takes the old room's guest,
 * dates, counts, deposit and bill number and gets b_state 1. The old room gets b_state 3 from now.
 * Both rooms go through Form1.Write_客房, and one 换房 log row is written under the new room's ID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using fengye;

namespace 蓝牛宾馆管理系统
{
    public partial class Form_换房 : Form
    {
        room g_room;   //原客房
        List<room> g_空房 = new List<room>();   //可换的空房, 与 comboBox1 的项一一对应

        public Form_换房(room tt_room)
        {
            InitializeComponent();
            g_room = tt_room;
            label2.Text = tt_room.a_num;
            foreach (room r in Form1.gg_room_list)
            {
                if (r.b_state == 0)
                {
                    g_空房.Add(r);
                    comboBox1.Items.Add(r.a_num + " " + Form1.gg_room_type[r.a_type]);
                }
            }
        }

        /// <summary>
        /// The picked 空房 takes the stay; the old room becomes 清洁 from now, with its stay fields 0.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("请选择新客房", "提示");
                return;
            }
            // Copy every stay field before the old room is cleared below; in the other order the
            // new room would receive zeros and a 0 guest ID.
            room 新房 = g_空房[comboBox1.SelectedIndex];
            新房.b_state = 1;
            新房.b_userid = g_room.b_userid;
            新房.b_inDate = g_room.b_inDate;
            新房.b_day = g_room.b_day;
            新房.b_people = g_room.b_people;
            新房.b_money = g_room.b_money;
            新房.b_bills = g_room.b_bills;
            g_room.b_state = 3;
            g_room.b_inDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            g_room.b_userid = 0;
            g_room.b_day = 0;
            g_room.b_people = 0;
            g_room.b_money = 0;
            Form1.Write_客房(新房);
            Form1.Write_客房(g_room);
            database.set("UPDATE b_room SET b_bills=@p0 WHERE ID=@p1", 新房.b_bills, 新房.id);
            Form1.write_log(新房.id.ToString(), 新房.a_num, 新房.b_bills, "换房", 新房.b_userid.ToString(), Form1.baadminid,
                "换房 " + g_room.a_num + " 换到 " + 新房.a_num);
            Form1.g_刷新 = true;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
