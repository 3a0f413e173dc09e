/*
 * Edits a current stay through the check-in form it inherits. The base constructor runs first,
 * then this one fills every field from the room and the guest and hides the 入住 and 预订 choices, so
 * the room's state cannot change here.
 */
using System;
using System.Windows.Forms;

namespace 蓝牛宾馆管理系统
{
    /// <summary>
    /// The check-in form's fields, filled from an occupied room and its guest, saved in place.
    /// </summary>
    public partial class Form入住修改 : Form_开房登记
    {
        User g_user;

        public Form入住修改(room tt_room, User tt_user) : base(tt_room)
        {
            g_user = tt_user;
            this.Text = "入住修改 " + tt_room.a_num;
            姓名.Text = tt_user.b_name;
            性别.SelectedIndex = tt_user.b_sex;
            电话.Text = tt_user.b_phone;
            证件类型.Text = tt_user.b_identity;
            证件号码.Text = tt_user.b_num;
            VIP号.Text = tt_user.b_vip;
            天数.Value = tt_room.b_day;
            人数.Value = tt_room.b_people;
            押金.Value = tt_room.b_money;
            入住.Visible = false;
            预订.Visible = false;
            确定.Text = "保存";
        }

        /// <summary>
        /// Unlike the base handler, there is no room-state check and no new b_user row: 取值 writes
        /// into the existing g_user and the shared g_room, and the bill number stays as it was.
        /// </summary>
        protected override void 确定_Click(object sender, EventArgs e)
        {
            if (姓名.Text.Trim() == "")
            {
                MessageBox.Show("请输入客人姓名", "提示");
                return;
            }
            取值(g_user);
            Form1.Write_客户(g_user);
            Form1.Write_客房(g_room);
            Form1.write_log(g_room.id.ToString(), g_room.a_num, g_room.b_bills, "修改", g_user.id.ToString(), Form1.baadminid,
                "修改 " + g_user.b_name + " 预住" + g_room.b_day + "天 押金" + g_room.b_money + "元");
            Form1.g_刷新 = true;
            this.Close();
        }
    }
}
