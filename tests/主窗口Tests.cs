/*
 * Drives Form1's main window by reflection, calling its private load, drawing and click handlers
 * against rooms written straight into the database. 打开 repeats the load steps in the order the
 * window needs: the type filter gets an index first, then the room types are read and drawn, then
 * rooms from b_room, then the room tiles and finally the status bar. Each test starts from 清空, so
 * b_room and the static gg_room_list begin empty. The tests then check tile text, colour and
 * status counts, filtering by type and state, the info panel with note saving, and the g_刷新 redraw
 * flag.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using 蓝牛宾馆管理系统;
using Xunit;
using static Tests.辅助;

namespace Tests
{
    /// <summary>
    /// Form1 built as Form1_Load builds it once the operator has logged in.
    /// </summary>
    public class 主窗口Tests
    {
        Form1 frm = new Form1();

        void 打开()
        {
            控件<ComboBox>(frm, "comboBox1").SelectedIndex = 0;
            调用(frm, "Read_类型");
            调用(frm, "Write_类型");
            调用(frm, "Read_客房", "SELECT * FROM b_room");
            // -1 is the name of panel3's all-types button, so the first draw shows rooms of every
            // type.
            调用(frm, "Write_客房列表", -1);
            调用(frm, "Write_状态栏");
        }

        Button[] 客房按钮()
        {
            // Cast throws if panel2 ever holds a control that is not a Button.
            return 控件<Panel>(frm, "panel2").Controls.Cast<Button>().ToArray();
        }

        Button 按钮(Panel panel, string name)
        {
            // Type buttons carry their type index as their Name, e.g. "1" for 大床房 at
            // gg_room_type[1].
            return panel.Controls.Cast<Control>().OfType<Button>().First(b => b.Name == name);
        }

        [Fact]
        public void 客房按类型和状态显示_状态栏计数()
        {
            清空();
            加客房("101", 0, 120);
            room r = 加客房("102", 3, 150);
            // Room 102 is moved to type 1 and written back, so the type filter has two types to
            // separate.
            r.a_type = 1;
            Form1.Write_客房(r);
            加客房("103", 4, 120);
            打开();

            Button[] tiles = 客房按钮();
            Assert.Equal(3, tiles.Length);
            // A free room (state 0) shows its price on the third line and is yellow; rooms in
            // other states show their state text there instead.
            Assert.Equal("标准间\r\n101\r\n￥120", tiles[0].Text);
            Assert.Equal("大床房\r\n102\r\n清洁中", tiles[1].Text);
            Assert.Equal(Color.Yellow, tiles[0].BackColor);
            Assert.Equal("全部 3", 控件<ToolStripStatusLabel>(frm, "全部").Text);
            Assert.Equal("清洁 1", 控件<ToolStripStatusLabel>(frm, "清洁").Text);
            Assert.Equal("维修 1", 控件<ToolStripStatusLabel>(frm, "维修").Text);

            Panel panel3 = 控件<Panel>(frm, "panel3");
            调用(frm, "btn_type_click", 按钮(panel3, "1"), null);   //大床房
            Assert.Equal(new[] { r.id.ToString() }, 客房按钮().Select(b => b.Name));
            // Filtering rebuilds panel2: the old tiles are disposed, not hidden, so any reference
            // held across a redraw is dead.
            Assert.True(tiles.All(b => b.IsDisposed));

            // Filter index 5 with the all-types button leaves only 103, the one room in state 4.
            控件<ComboBox>(frm, "comboBox1").SelectedIndex = 5;   //维修客房
            调用(frm, "btn_type_click", 按钮(panel3, "-1"), null);
            Assert.Equal(new[] { "标准间\r\n103\r\n维修中" }, 客房按钮().Select(b => b.Text));
        }

        [Fact]
        public void 点击客房显示客房和客人_备注修改保存()
        {
            清空();
            room r = 加客房("201", 1, 200);
            r.b_userid = 加客人("李四");
            r.b_other = "靠窗";
            Form1.Write_客房(r);
            打开();

            // btn_click takes the tile as sender. It fills textBox1 with a room and guest summary
            // and textBox2 with the note. A guest added without a VIP number shows as 散客.
            调用(frm, "btn_click", 客房按钮()[0], null);
            string info = 控件<TextBox>(frm, "textBox1").Text;
            Assert.Contains("客房状态:入住", info);
            Assert.Contains("客房房号:201", info);
            Assert.Contains("客人姓名:李四", info);
            Assert.Contains("客人类型:散客", info);
            Assert.Equal("靠窗", 控件<TextBox>(frm, "textBox2").Text);

            控件<TextBox>(frm, "textBox2").Text = "加床";
            调用(frm, "button1_Click_2", null, null);
            // The edited note is saved to b_other of the clicked room and read back by id.
            Assert.Equal("加床", 值("SELECT b_other FROM b_room WHERE ID=@p0", r.id));
        }

        [Fact]
        public void 刷新标志使定时器重画客房和状态栏()
        {
            清空();
            加客房("301", 0, 100);
            打开();
            // Changing the list in memory does not repaint by itself: while g_刷新 is false, B_客房刷新
            // leaves the tiles as drawn.
            Form1.gg_room_list[0].b_state = 4;
            frm.B_客房刷新();
            Assert.Equal("标准间\r\n301\r\n￥100", 客房按钮()[0].Text);

            // With the flag raised, the next B_客房刷新 redraws the tiles and status bar from
            // gg_room_list and clears the flag, so later ticks do nothing.
            Form1.g_刷新 = true;
            frm.B_客房刷新();
            Assert.Equal("标准间\r\n301\r\n维修中", 客房按钮()[0].Text);
            Assert.Equal("维修 1", 控件<ToolStripStatusLabel>(frm, "维修").Text);
            Assert.False(Form1.g_刷新);
        }
    }
}
