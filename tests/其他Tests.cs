/*
 * Covers the smaller windows: login, the operation log, password change, room settings and the
 * about box. Each test drives a real form through 点击. In these tests a true result, meaning a
 * message box came up, marks a refusal, and false marks a silent success. The password form is the
 * exception, showing a message either way. Login state lives in the static Form1.baadminid, which
 * the tests clear and restore by hand so that one login does not carry into the next check.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using 蓝牛宾馆管理系统;
using Xunit;
using static Tests.辅助;

namespace Tests
{
    /// <summary>
    /// Login, log, password, settings and about.
    /// </summary>
    public class 其他Tests
    {
        [Fact]
        public void 密码正确才能登录()
        {
            清空();
            // baadminid is cleared first so that only a successful login can set it. The password
            // admin works because 清空 resets it.
            Form1.baadminid = null;
            Form登陆 frm = new Form登陆();
            控件<TextBox>(frm, "textBox1").Text = "admin";
            控件<TextBox>(frm, "textBox2").Text = "wrong";
            Assert.True(点击(frm, "button1"));
            Assert.Null(Form1.baadminid);
            Assert.True(frm.Visible);

            控件<TextBox>(frm, "textBox2").Text = "admin";
            // On success the operator id "1" is stored and the login form disposes itself.
            Assert.False(点击(frm, "button1"));
            Assert.Equal("1", Form1.baadminid);
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void 日志列出写入的记录_最新在前()
        {
            清空();
            int uid = 加客人("张三");
            Form1.write_log("1", "101", "B1", "开房", uid.ToString(), "1", "开房 张三");
            // The apostrophe in the second entry checks that such text is stored and listed
            // unchanged.
            Form1.write_log("1", "101", "B1", "退房", uid.ToString(), "1", "退房 O'Neil");
            ListView list = 控件<ListView>(new Form_日志(), "listView1");
            Assert.Equal(2, list.Items.Count);
            // Newest first: item 0 is the 退房 entry. Its first column is skipped, and the stored
            // guest and operator ids come back as the names 张三 and admin.
            Assert.Equal(new[] { "101", "B1", "退房", "张三", "admin", "退房 O'Neil" },
                list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
            Assert.Equal("开房", list.Items[1].SubItems[3].Text);
        }

        static bool 能登录(string password)
        {
            // Logs in on a fresh form, then sets baadminid back to "1" whatever the outcome, so
            // later steps still run as admin.
            Form1.baadminid = null;
            Form登陆 frm = new Form登陆();
            控件<TextBox>(frm, "textBox1").Text = "admin";
            控件<TextBox>(frm, "textBox2").Text = password;
            点击(frm, "button1");
            frm.Dispose();
            bool ok = Form1.baadminid == "1";
            Form1.baadminid = "1";
            return ok;
        }

        static bool 改密码(string 原密码, string 新密码, string 确认)
        {
            Form密码修改 frm = new Form密码修改();
            控件<TextBox>(frm, "textBox1").Text = 原密码;
            控件<TextBox>(frm, "textBox2").Text = 新密码;
            控件<TextBox>(frm, "textBox3").Text = 确认;
            // A message is expected whether the change is refused or accepted. Success is judged
            // only by whether the new password then logs in.
            Assert.True(点击(frm, "button1"));
            frm.Dispose();
            return 能登录(新密码);
        }

        [Fact]
        public void 原密码正确且两次一致才改密码()
        {
            清空();
            Assert.False(改密码("wrong", "new1", "new1"));
            Assert.False(改密码("admin", "new1", "new2"));
            // An empty new password is refused even when both entries match.
            Assert.False(改密码("admin", "", ""));
            Assert.True(能登录("admin"));
            Assert.True(改密码("admin", "new1", "new1"));
            // After the change the old password fails; 清空 resets it for the other tests.
            Assert.False(能登录("admin"));
        }

        [Fact]
        public void 设置添加客房和修改状态_空房号不写()
        {
            清空();
            Form设置 frm = new Form设置();
            // Adding with an empty room number brings up a message and writes no row.
            Assert.True(点击(frm, "添加"));
            Assert.Equal(0L, Convert.ToInt64(值("SELECT COUNT(*) FROM b_room")));

            控件<TextBox>(frm, "房号").Text = "501";
            控件<ComboBox>(frm, "类型").SelectedIndex = 1;
            控件<NumericUpDown>(frm, "单价").Value = 99.5m;
            // A filled add writes the room with state 0, puts it in gg_room_list and raises g_刷新
            // so the main window will redraw.
            Assert.False(点击(frm, "添加"));
            room r = Form1.gg_room_list.Single();
            Assert.Equal("501", r.a_num);
            Assert.Equal(1, r.a_type);
            Assert.Equal(99.5, r.a_Price);
            Assert.Equal(0, r.b_state);
            Assert.True(Form1.g_刷新);

            ListView list = 控件<ListView>(frm, "listView1");
            list.Items[0].Selected = true;
            // This combo's index 2 (维修) is stored as b_state 4, so its indexes are not the stored
            // state values.
            控件<ComboBox>(frm, "状态").SelectedIndex = 2;   //维修
            Assert.False(点击(frm, "修改"));
            room saved = Form1.Get_客房SQL(r.id);
            Assert.Equal(4, saved.b_state);
            Assert.NotEqual("", saved.b_inDate);
            Assert.Equal("维修", list.Items[0].SubItems[5].Text);

            控件<TextBox>(frm, "房号").Text = "";
            // Saving with an empty room number is refused and the stored number stays 501.
            Assert.True(点击(frm, "修改"));
            Assert.Equal("501", Form1.Get_客房SQL(r.id).a_num);
        }

        [Fact]
        public void 关于显示图标_确定关闭()
        {
            Form关于 frm = new Form关于();
            Assert.IsType<Bitmap>(控件<PictureBox>(frm, "pictureBox1").Image);
            点击(frm, "button1");
            Assert.True(frm.IsDisposed);
        }
    }
}
