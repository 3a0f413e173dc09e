/*
 * Maintains the room list and each room's fixed data. Write_列表 rebuilds listView1 from
 * Form1.gg_room_list in order, so a selected row index is also the list index used by the
 * selection and save handlers. It is rerun after every add or save to keep that alignment. Adding
 * inserts a b_room row with state 0, reads its ID back and appends the loaded room. Saving edits
 * the shared room object in place, then writes and logs it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using fengye;

namespace 蓝牛宾馆管理系统
{
    public partial class Form设置 : Form
    {
        /// <summary>
        /// The b_state of each 状态 item: 空房, 清洁, 维修, 自用.
        /// </summary>
        int[] g_状态 = { 0, 3, 4, 5 };

        public Form设置()
        {
            InitializeComponent();
            类型.Items.AddRange(Form1.gg_room_type);
            类型.SelectedIndex = 0;
            状态.SelectedIndex = 0;
            Write_列表();
        }

        //客房列表, 行号即 gg_room_list 的下标
        private void Write_列表()
        {
            listView1.Items.Clear();
            foreach (room r in Form1.gg_room_list)
            {
                listView1.Items.Add(new ListViewItem(new string[] { r.a_num, Form1.gg_room_type[r.a_type], r.a_floor.ToString(), r.a_Price.ToString(), r.a_phone, Form1.gg_state[r.b_state] }));
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count == 0)
            {
                return;
            }
            room r = Form1.gg_room_list[listView1.SelectedIndices[0]];
            房号.Text = r.a_num;
            类型.SelectedIndex = r.a_type;
            楼层.Value = r.a_floor;
            单价.Value = (decimal)r.a_Price;
            电话.Text = r.a_phone;
            // 入住 and 预订 rooms keep their state: only checkout or check-in change it.
            状态.Enabled = r.b_state != 1 && r.b_state != 2;
            if (状态.Enabled)
            {
                // g_状态 holds only 0, 3, 4 and 5, so the reverse lookup maps, for example, state 4
                // to item 2 (维修).
                状态.SelectedIndex = Array.IndexOf(g_状态, r.b_state);
            }
        }

        private void 添加_Click(object sender, EventArgs e)
        {
            if (房号.Text.Trim() == "")
            {
                MessageBox.Show("请输入房号", "提示");
                return;
            }
            // SELECT LAST_INSERT_ID() in the same query returns the new row's ID. Get_客房SQL uses
            // it to load the room, which is then appended at the list's end, matching the last row
            // Write_列表 draws.
            DataTable dt = database.query("INSERT INTO b_room (b_num,b_type,b_floor,b_state,b_Price,b_phone) VALUES (@p0,@p1,@p2,0,@p3,@p4); SELECT LAST_INSERT_ID()",
                房号.Text.Trim(), 类型.SelectedIndex, (int)Form1.Get_数值(楼层), (double)Form1.Get_数值(单价), 电话.Text.Trim());
            Form1.gg_room_list.Add(Form1.Get_客房SQL(Convert.ToInt32(dt.Rows[0].ItemArray[0].ToString())));
            Form1.g_刷新 = true;
            Write_列表();
        }

        /// <summary>
        /// Saves the picked room. A new state of 清洁, 维修 or 自用 starts now (b_inDate).
        /// </summary>
        private void 修改_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count == 0)
            {
                MessageBox.Show("请选择客房", "提示");
                return;
            }
            if (房号.Text.Trim() == "")
            {
                MessageBox.Show("请输入房号", "提示");
                return;
            }
            room r = Form1.gg_room_list[listView1.SelectedIndices[0]];
            r.a_num = 房号.Text.Trim();
            r.a_type = 类型.SelectedIndex;
            r.a_floor = (int)Form1.Get_数值(楼层);
            r.a_Price = (double)Form1.Get_数值(单价);
            r.a_phone = 电话.Text.Trim();
            // The state changes only when the combo is enabled, that is, not for 入住 or 预订 rooms,
            // and only when a different item is picked; choosing 空房 (0) leaves b_inDate as it was.
            if (状态.Enabled && r.b_state != g_状态[状态.SelectedIndex])
            {
                r.b_state = g_状态[状态.SelectedIndex];
                if (r.b_state != 0)
                {
                    r.b_inDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            Form1.Write_客房(r);
            Form1.write_log(r.id.ToString(), r.a_num, r.b_bills, "设置", r.b_userid.ToString(), Form1.baadminid,
                "设置 " + r.a_num + " " + Form1.gg_state[r.b_state]);
            Form1.g_刷新 = true;
            Write_列表();
        }
    }
}
