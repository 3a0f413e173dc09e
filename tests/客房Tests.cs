/*
 * Exercises the windows that change a stay: check-in and booking, room change, editing a stay, and
 * checkout with its bill. It also checks the day count the bill uses. Each test builds rooms and
 * guests straight in the database with the 辅助 steps and drives the form with 点击. It then reads
 * rows back through Form1.Get_客房SQL, Get_客户2 and b_Log to see what was written. A refused action
 * is expected to show a message and leave rooms, guests and the log untouched; 日志数 checks the log
 * part by counting rows.
 */
using System;
using System.Windows.Forms;
using 蓝牛宾馆管理系统;
using Xunit;
using static Tests.辅助;

namespace Tests
{
    /// <summary>
    /// The screens that change a stay: check-in, room change, check-in edit and checkout.
    /// </summary>
    public class 客房Tests
    {
        static long 日志数()
        {
            // 清空 empties b_Log, so this count is only the entries written within the test.
            return Convert.ToInt64(值("SELECT COUNT(*) FROM b_Log"));
        }

        [Fact]
        public void 开房登记写入客人客房和日志()
        {
            清空();
            room r = 加客房("101", 0, 120);
            Form_开房登记 frm = new Form_开房登记(r);
            控件<TextBox>(frm, "姓名").Text = "张三";
            控件<NumericUpDown>(frm, "天数").Value = 3;
            控件<NumericUpDown>(frm, "押金").Value = 200;
            // A confirmed check-in is silent. It also updates the room object passed in, which is
            // why r.b_userid below holds the new guest's id.
            Assert.False(点击(frm, "确定"));

            User user = Form1.Get_客户2(r.b_userid.ToString());
            Assert.Equal("张三", user.b_name);
            // The operator id comes from baadminid, which 清空 sets to 1.
            Assert.Equal(1, user.b_adminid);
            room saved = Form1.Get_客房SQL(r.id);
            // State 1 is occupied. The 3 days and the 200 deposit are saved, a bill number is
            // made, and the 开房 log entry is keyed by that bill number.
            Assert.Equal(1, saved.b_state);
            Assert.Equal(3, saved.b_day);
            Assert.Equal(200, saved.b_money);
            Assert.NotEqual("", saved.b_bills);
            Assert.Equal("开房", 值("SELECT b_type FROM b_Log WHERE b_roombills=@p0", saved.b_bills));
            Assert.True(Form1.g_刷新);

            room r2 = 加客房("102", 0, 120);
            frm = new Form_开房登记(r2);
            控件<TextBox>(frm, "姓名").Text = "李四";
            // Choosing 预订 stores state 2 and logs 预订 instead of 开房.
            控件<RadioButton>(frm, "预订").Checked = true;
            点击(frm, "确定");
            Assert.Equal(2, Form1.Get_客房SQL(r2.id).b_state);
            Assert.Equal("预订", 值("SELECT b_type FROM b_Log WHERE b_roomid=@p0", r2.id));
        }

        [Fact]
        public void 开房登记拒绝未选客房_非空房和空姓名()
        {
            清空();
            room 空房 = 加客房("103", 0, 120);
            // Two refusals with a name filled in: a blank room with id 0, and a room already in
            // state 1.
            foreach (room r in new[] { new room(), 加客房("104", 1, 120) })
            {
                Form_开房登记 frm = new Form_开房登记(r);
                控件<TextBox>(frm, "姓名").Text = "王五";
                Assert.True(点击(frm, "确定"));
                frm.Dispose();
            }
            // The third refusal is a free room with an empty name.
            Form_开房登记 frm2 = new Form_开房登记(空房);
            Assert.True(点击(frm2, "确定"));
            frm2.Dispose();
            // None of the three may write a guest, change the free room or add a log row.
            Assert.Equal(0L, Convert.ToInt64(值("SELECT COUNT(*) FROM b_user")));
            Assert.Equal(0, Form1.Get_客房SQL(空房.id).b_state);
            Assert.Equal(0L, 日志数());
        }

        [Fact]
        public void 换房把住宿移到新客房_旧客房清洁()
        {
            清空();
            room 旧房 = 加客房("201", 1, 100);
            room 新房 = 加客房("202", 0, 150);
            旧房.b_userid = 加客人("张三");
            旧房.b_day = 2;
            旧房.b_money = 100;
            旧房.b_bills = "B201";
            Form1.Write_客房(旧房);
            Form_换房 frm = new Form_换房(旧房);
            // Confirming with no target room picked is refused and logs nothing.
            Assert.True(点击(frm, "button1"));
            Assert.Equal(0L, 日志数());

            // Index 0 picks 202, as the checks on 新房 below show.
            控件<ComboBox>(frm, "comboBox1").SelectedIndex = 0;
            Assert.False(点击(frm, "button1"));
            room saved = Form1.Get_客房SQL(新房.id);
            Assert.Equal(1, saved.b_state);
            // The check-in time is compared only by length, which confirms its format but not its
            // exact value.
            Assert.Equal(旧房.b_inDate.Length, saved.b_inDate.Length);
            // Days, deposit, bill number and guest all move with the stay to the new room.
            Assert.Equal(2, saved.b_day);
            Assert.Equal(100, saved.b_money);
            Assert.Equal("B201", saved.b_bills);
            Assert.Equal("张三", Form1.Get_客户2(saved.b_userid.ToString()).b_name);
            saved = Form1.Get_客房SQL(旧房.id);
            // The old room goes to state 3 for cleaning, with its guest and deposit cleared. The
            // log text names both rooms.
            Assert.Equal(3, saved.b_state);
            Assert.Equal(0, saved.b_userid);
            Assert.Equal(0, saved.b_money);
            string 内容 = (string)值("SELECT b_content FROM b_Log WHERE b_type='换房'");
            Assert.Contains("201", 内容);
            Assert.Contains("202", 内容);
        }

        [Fact]
        public void 入住修改保存客人和住宿_空姓名不写()
        {
            清空();
            room r = 加客房("301", 1, 100);
            r.b_userid = 加客人("张三");
            Form1.Write_客房(r);
            // The edit form gets the room and the guest row read back from b_user, and starts with
            // the guest's name filled in.
            Form入住修改 frm = new Form入住修改(r, Form1.Get_客户2(r.b_userid.ToString()));
            Assert.Equal("张三", 控件<TextBox>(frm, "姓名").Text);
            控件<TextBox>(frm, "姓名").Text = "";
            Assert.True(点击(frm, "确定"));
            Assert.Equal(0L, 日志数());

            控件<TextBox>(frm, "姓名").Text = "张三丰";
            控件<NumericUpDown>(frm, "天数").Value = 5;
            // Both the guest's name and the room's day count are saved, and one 修改 entry is
            // logged. 值 reads the first row, which here is the only one.
            Assert.False(点击(frm, "确定"));
            Assert.Equal("张三丰", Form1.Get_客户2(r.b_userid.ToString()).b_name);
            Assert.Equal(5, Form1.Get_客房SQL(r.id).b_day);
            Assert.Equal("修改", 值("SELECT b_type FROM b_Log"));
        }

        [Fact]
        public void 退房按天数乘单价减押金结算_客房清洁()
        {
            清空();
            加客房("401", 0, 120);
            room r = 加客房("402", 1, 120);
            r.b_userid = 加客人("张三");
            // Check-in is three days back, stored in the yyyy-MM-dd HH:mm:ss format the other rows
            // use.
            r.b_inDate = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd HH:mm:ss");
            r.b_money = 100;
            Form1.Write_客房(r);
            // The expected day count comes from Get_天数 instead of being fixed, so the bill does
            // not depend on the hour the test runs. At the same clock time three days later, three
            // noons have passed, giving 4 days and 4*120-100 = 380 to pay.
            int 天数 = Form1.Get_天数(Convert.ToDateTime(r.b_inDate), DateTime.Now);
            Form_退房登记 frm = new Form_退房登记();
            // 401 is free, so checking it out is refused and nothing is logged.
            控件<ComboBox>(frm, "comboBox1").Text = "401";
            Assert.True(点击(frm, "button1"));
            Assert.Equal(0L, 日志数());

            控件<ComboBox>(frm, "comboBox1").Text = "402";
            // Typing the room number fills textBox1 with the bill: days times the unit price,
            // minus the deposit.
            Assert.Contains("应补金额:" + (天数 * 120 - 100) + "元", 控件<TextBox>(frm, "textBox1").Text);
            Assert.False(点击(frm, "button1"));
            room saved = Form1.Get_客房SQL(r.id);
            // As with a room change, the room goes to cleaning and loses its guest and deposit.
            // The log records both the spending and the amount due.
            Assert.Equal(3, saved.b_state);
            Assert.Equal(0, saved.b_userid);
            Assert.Equal(0, saved.b_money);
            string 内容 = (string)值("SELECT b_content FROM b_Log WHERE b_type='退房'");
            Assert.Contains("消费" + 天数 * 120 + "元", 内容);
            Assert.Contains("应补" + (天数 * 120 - 100) + "元", 内容);
        }

        /// <summary>
        /// Every case fits one day plus one for each noon passed between check-in and checkout.
        /// From 14:00 to the next day's 11:00 no noon passes, so 1 day; from 09:45 to 00:30 two
        /// days later two noons pass, so 3 days.
        /// </summary>
        [Theory]
        [InlineData("2026-12-01 14:00", "2026-12-02 14:00", 2)]
        [InlineData("2026-12-01 14:00", "2026-12-02 21:00", 2)]
        [InlineData("2026-12-01 14:00", "2026-12-02 11:00", 1)]
        [InlineData("2026-12-01 09:00", "2026-12-02 11:00", 2)]
        [InlineData("2026-12-01 23:00", "2026-12-02 10:00", 1)]
        [InlineData("2026-12-01 09:45", "2026-12-03 00:30", 3)]
        public void 天数按中午计算(string 入住, string 退房, int 天数)
        {
            Assert.Equal(天数, Form1.Get_天数(DateTime.Parse(入住), DateTime.Parse(退房)));
        }
    }
}
