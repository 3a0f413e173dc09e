using System.Windows.Forms;
using 蓝牛宾馆管理系统;
using Xunit;
using static Tests.辅助;

namespace Tests
{
    public class 登陆Tests
    {
        [Fact]
        public void 密码正确才能登录()
        {
            清空();
            Form1.baadminid = null;
            Form登陆 frm = new Form登陆();
            控件<TextBox>(frm, "textBox1").Text = "admin";
            控件<TextBox>(frm, "textBox2").Text = "wrong";
            Assert.True(点击(frm, "button1"));
            Assert.Null(Form1.baadminid);
            Assert.True(frm.Visible);

            控件<TextBox>(frm, "textBox2").Text = "admin";
            Assert.False(点击(frm, "button1"));
            Assert.Equal("1", Form1.baadminid);
            Assert.True(frm.IsDisposed);
        }
    }
}
