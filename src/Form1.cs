/*
 * Runs the main room board of the hotel system. After a login dialog it loads room type names from
 * an ini file and room rows from b_room into the shared static list gg_room_list. It then draws
 * one coloured button per room in panel2 and one button per type in panel3. Clicking a room button
 * makes that room the selected g_room and prints its details and its guest into the side text box;
 * toolbar buttons and F3–F9 open the other forms with that room. The static helpers build SQL text
 * for the database class to read and write rooms, guests and log rows. A timer redraws room
 * buttons in place whenever g_刷新 has been set, and a background thread runs a version check that
 * can close the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using fengye;
using System.Management;

namespace 蓝牛宾馆管理系统
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Creates the designer controls and wires their events; the room and type buttons are
            // added later in Form1_Load, not here.
            InitializeComponent();
        }
        /// <summary>
        /// Checked in Form1_Load once the login dialog has closed: null or empty closes the main
        /// form instead of loading rooms.
        /// </summary>
        public static string baadminid;

        public static string adminid = "123";   //操作员编号

        /// <summary>
        /// When true, the next timer tick redraws every room button from gg_room_list and then
        /// clears the flag.
        /// </summary>
        public static bool g_刷新 = false;



        /// <summary>
        /// Indexed by a room's b_state (0 to 5). The same order is used by the status bar labels
        /// and, offset by one, by the comboBox1 filter entries.
        /// </summary>
        public static string[] gg_state = {"空房", "入住", "预订", "清洁", "维修", "自用"};   //状态

        /// <summary>
        /// Filled by Read_类型 from the ini file. A room's a_type is an index into this array, so a
        /// room whose type is past its end throws when its button text is built.
        /// </summary>
        public static string[] gg_room_type = { "" };     //客房类型
        public static string[] gg_user_type = { "散客", "VIP", "白金VIP" };     //客户类型


        /// <summary>
        /// Shared room cache filled by Read_客房 and searched by Get_客房. Button names in panel2 hold
        /// each room's id so a click can be mapped back to an entry here.
        /// </summary>
        public static List<room> gg_room_list = new List<room>();    //客房链表

        /// <summary>
        /// Type filter last chosen in panel3; -1 means all types. Kept so the room list can be
        /// redrawn with the same filter after the settings dialog closes.
        /// </summary>
        public int g_分类值 = -1;   //分类值


        /// <summary>
        /// Doubles each single quote, so a value such as O'Neil becomes O''Neil and stays inside
        /// one quoted SQL literal. Null passes through as null.
        /// </summary>
        private static string Sql转义(string s)   //转义单引号
        {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one row into b_Log with all seven values quoted as text, and returns whatever
        /// database.set reports.
        /// </summary>
        public static bool write_log(string 房号id, string 房号, string 帐单, string 类型, string 客户ID, string 操作员ID, string 内容)   //操作信息
        {
            string sql = "INSERT INTO " + "b_Log (" + "b_roomid" + "," +
            "b_roomnum" + ","+
            "b_roombills" + "," +
            "b_type" + ","+
            "b_userid" + "," +
            "b_adminid" + "," +
            "b_content)" +
            " VALUES ('" +
            Sql转义(房号id) + "','" +
            Sql转义(房号) + "','" +
            Sql转义(帐单) + "','" +
            Sql转义(类型) + "','" +
            Sql转义(客户ID) + "','" +
            Sql转义(操作员ID) + "','" +
            Sql转义(内容) + "')";
            return database.set(sql);
        }

        /// <summary>
        /// Counts the nights between two times by moving the start back and the end on to a noon
        /// boundary, then rounding the span to whole days.
        /// </summary>
        public static int Get_天数(DateTime startTime, DateTime endTime)
        {

            // A start before noon moves back to noon of the previous day, so an early arrival
            // counts the night before, and a later start to noon of its own day. For example,
            // 09:30 on day 1 becomes 12:00 on day 0, and 23:00 on day 1 becomes 12:00 on day 1.
            if (startTime.Hour < 12)                 //入住时间小于中午十二点
            {
                startTime = startTime.Date.AddHours(-12);
            }
            else
            {
                startTime = startTime.Date.AddHours(12);
            }
            // An end after noon moves on to noon of the next day. For example, 14:00 and 21:30 on
            // day 2 both become 12:00 on day 3.
            if (endTime.Hour > 12)
            {
                endTime = endTime.Date.AddHours(36);
            }

            // Worked case: start 09:30 day 1 becomes noon day 0, and end 14:00 day 3 becomes noon
            // day 4, giving exactly 4.0 days. An end at 12:30 has Hour 12, so it is not moved.
            TimeSpan span = new TimeSpan(endTime.Ticks - startTime.Ticks);


            // Convert.ToInt32 rounds to the nearest integer rather than truncating. For example,
            // noon day 0 to 10:00 day 3 is about 2.92 days and gives 3.
            return Convert.ToInt32(span.TotalDays);
        }

        /// <summary>
        /// The number a NumericUpDown shows. Under Mono its Value can keep the number of an earlier
        /// edit once the box is edited again, so the shown text wins when it parses.
        /// </summary>
        public static decimal Get_数值(NumericUpDown n)
        {
            decimal v;
            // Clamps the parsed text to the box's range, so text "150" with Maximum 100 gives 100.
            // Text that does not parse falls back to Value.
            return decimal.TryParse(n.Text, out v) ? Math.Max(n.Minimum, Math.Min(n.Maximum, v)) : n.Value;
        }

        /// <summary>
        /// Writes every editable room column back to b_room by id. b_outDate is always set to empty
        /// here and b_bills is not written.
        /// </summary>
        public static bool Write_客房(room tt_room)  //写客房
        {
            string sql = "update b_room set " +
                "b_state='" + tt_room.b_state + "', " +
                "b_phone='" + Sql转义(tt_room.a_phone) + "', " +
                "b_num='" + Sql转义(tt_room.a_num) + "', " +
                "b_type='" + tt_room.a_type + "', " +
                "b_floor='" + tt_room.a_floor + "', " +
                "b_Price='" + tt_room.a_Price + "', " +
                "b_day='" + tt_room.b_day + "', " +
                "b_people='" + tt_room.b_people + "', " +
                "b_other='" + Sql转义(tt_room.b_other) + "'," +
                "b_inDate='" + Sql转义(tt_room.b_inDate) + "', " +
                "b_outDate='', " +
                "b_money='" + tt_room.b_money + "', " +
                "b_userid='" + tt_room.b_userid.ToString() + "' where ID=" + tt_room.id;

            return database.set(sql);
        }
        /// <summary>
        /// Run by timer1_Tick on the UI thread. It updates existing buttons only, so a room without
        /// a button in panel2 stays hidden until Write_客房列表 runs again.
        /// </summary>
        public void B_客房刷新()   //刷新线程
        {
            if (g_刷新==true)
            {
                for (int i = 0; i < gg_room_list.Count; i++)
                {
                    Edit按钮(gg_room_list[i]);
                }
                g_刷新 = false;
                // The status counts are rebuilt from gg_room_list after the buttons are redrawn.
                Write_状态栏();
            }
        }
        /// <summary>
        /// Per-state tallies added to by Read_客房. The array is not cleared there, so repeated loads
        /// add onto earlier counts.
        /// </summary>
        int[] gg_state_i = new int[6];
        /// <summary>
        /// Replaces gg_room_list with the rows the query returns. Columns are read by position
        /// 0–14, so the query must return b_room's columns in table order, as SELECT * does.
        /// </summary>
        private void Read_客房(string sql)    //读取客房
        {

            gg_room_list.Clear();

            DataTable dt = database.query(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                room r = new room();
                r.id = Convert.ToInt32(dt.Rows[i].ItemArray[0].ToString());
                r.a_num = dt.Rows[i].ItemArray[1].ToString();
                r.a_type = Convert.ToInt32(dt.Rows[i].ItemArray[2].ToString());
                r.a_floor = Convert.ToInt32(dt.Rows[i].ItemArray[3].ToString());
                r.b_state = Convert.ToInt32(dt.Rows[i].ItemArray[4].ToString());
                r.a_Price = Convert.ToDouble(dt.Rows[i].ItemArray[5].ToString());
                r.b_other = dt.Rows[i].ItemArray[6].ToString();
                r.b_inDate = dt.Rows[i].ItemArray[7].ToString();
                r.b_outDate = dt.Rows[i].ItemArray[8].ToString();
                r.b_userid = Convert.ToInt32(dt.Rows[i].ItemArray[9].ToString());
                r.a_phone = dt.Rows[i].ItemArray[10].ToString();
                r.b_day = Convert.ToInt32(dt.Rows[i].ItemArray[11].ToString());
                r.b_people = Convert.ToInt32(dt.Rows[i].ItemArray[12].ToString());
                r.b_money = Convert.ToInt32(dt.Rows[i].ItemArray[13].ToString());
                r.b_bills = dt.Rows[i].ItemArray[14].ToString() ;
                gg_room_list.Add(r);
                // b_state is used as an index here, so a stored state outside 0–5 throws and stops
                // the load.
                gg_state_i[r.b_state]++;
            }


        }
        /// <summary>
        /// Finds the panel2 button whose Name equals the room id and refreshes its colour and text.
        /// Every control in panel2 is assumed to be a Button.
        /// </summary>
        public void Edit按钮(room t_room)       //生成按钮
        {

            for (int i = 0; i < panel2.Controls.Count; i++)
            {
                Button btn = (Button)panel2.Controls[i];

                if (btn.Name == t_room.id.ToString())
                {
                    User user = new User();
                    Color cs_color = new Color();
                    string name = "";

                    int day;
                    // Same colour and text rules as Write_客房列表, but without the comboBox1 filter.
                    switch (t_room.b_state)
                    {
                        case 0:
                            cs_color = 空.BackColor;
                            name = gg_room_type[t_room.a_type] + "\r\n" + t_room.a_num + "\r\n￥" + t_room.a_Price;
                            break;
                        case 1:
                            cs_color = 入住.BackColor;
                            // Remaining nights shown in brackets, computed as booked days minus
                            // nights already counted by Get_天数. For example, 3 booked with 1
                            // counted shows (2), and it can go negative.
                            day = t_room.b_day - Get_天数(Convert.ToDateTime(t_room.b_inDate), DateTime.Now);

                             // Each occupied or reserved room costs one b_user query per redraw.
                             user = Get_客户("SELECT * FROM b_user WHERE ID=" + t_room.b_userid.ToString());

                                name = gg_room_type[t_room.a_type] + "\r\n" + t_room.a_num + "(" + day.ToString() + ")\r\n" + user.b_name;

                            break;
                        case 2:
                            cs_color = 预订.BackColor;

                            user = Get_客户("SELECT * FROM b_user WHERE ID=" + t_room.b_userid.ToString());

                            name = gg_room_type[t_room.a_type] + "\r\n" + t_room.a_num + "\r\n" + user.b_name;
                            break;
                        case 3:
                            cs_color = 清洁.BackColor;

                            name = gg_room_type[t_room.a_type] + "\r\n" + t_room.a_num + "\r\n清洁中";
                            break;
                        case 4:
                            cs_color = 维修.BackColor;


                            name = gg_room_type[t_room.a_type] + "\r\n" + t_room.a_num + "\r\n维修中";
                            break;
                        case 5:
                            cs_color = 自用.BackColor;

               

                                name = gg_room_type[t_room.a_type] + "\r\n" + t_room.a_num + "\r\n自用";
                            break;
                    }
                    // A state outside 0–5 leaves name empty, so the button keeps its old look.
                    if (name == "")
                    {
                        break;
                    }

                    btn.BackColor = cs_color;
                    btn.Text = name;
                    // Stops after the first button with a matching id.
                    break;
                }
            }
        }
        /// <summary>
        /// Rebuilds panel2 from scratch for type i_type (-1 for every type), also filtered by the
        /// state chosen in comboBox1.
        /// </summary>
        private void Write_客房列表(int i_type)     //写客房列表
        {
            // Runs backwards because disposing a control removes it from the collection; a forward
            // loop would skip every second control.
            for (int j = panel2.Controls.Count - 1; j >= 0; j--) //j--  倒序逆序
            {
                panel2.Controls[j].Dispose();//释放并移除指定位置的控件
            }

            // Number of 85-pixel button columns that fit, counting one pixel per gap. A 776-pixel
            // panel gives 9 columns. A panel under 86 pixels gives 0, and the modulo below then
            // throws.
            int ii = panel2.Width / (85 + 1);

            int nn = 0;
            for (int i = 0; i < gg_room_list.Count; i++)
            {
                // The comboBox1 index matches the state plus one, and index 0 shows all states.
                if ((i_type == -1) || (gg_room_list[i].a_type == i_type))
                {
                    User user = new User();
                    Color cs_color = new Color();
                    string name = "";

                    int day;
                    switch (gg_room_list[i].b_state)
                    {
                        case 0:
                            if (comboBox1.SelectedIndex == 0 || comboBox1.SelectedIndex == 1)
                            {

                                cs_color = 空.BackColor;
                                name = gg_room_type[gg_room_list[i].a_type] + "\r\n" + gg_room_list[i].a_num + "\r\n￥" + gg_room_list[i].a_Price;
                            }
                            break;
                        case 1:
                            if (comboBox1.SelectedIndex == 0 || comboBox1.SelectedIndex == 2)
                            {
                                day = gg_room_list[i].b_day - Get_天数(Convert.ToDateTime(gg_room_list[i].b_inDate), DateTime.Now);
                                cs_color = 入住.BackColor;

                                user = Get_客户("SELECT * FROM b_user WHERE ID=" + gg_room_list[i].b_userid.ToString());

                                name = gg_room_type[gg_room_list[i].a_type] + "\r\n" + gg_room_list[i].a_num + "(" + day.ToString() + ")\r\n" + user.b_name;
                            }
                            break;
                        case 2:
                            if (comboBox1.SelectedIndex == 0 || comboBox1.SelectedIndex == 3)
                            {
                                cs_color = 预订.BackColor;


                                user = Get_客户("SELECT * FROM b_user WHERE ID=" + gg_room_list[i].b_userid.ToString());

                                name = gg_room_type[gg_room_list[i].a_type] + "\r\n" + gg_room_list[i].a_num + "\r\n" + user.b_name;
                            }
                            break;
                        case 3:
                            if (comboBox1.SelectedIndex == 0 || comboBox1.SelectedIndex == 4)
                            {
                                cs_color = 清洁.BackColor;

                                name = gg_room_type[gg_room_list[i].a_type] + "\r\n" + gg_room_list[i].a_num + "\r\n清洁中";
                            }
                            break;
                        case 4:
                            if (comboBox1.SelectedIndex == 0 || comboBox1.SelectedIndex == 5)
                            {
                                cs_color = 维修.BackColor;

                                name = gg_room_type[gg_room_list[i].a_type] + "\r\n" + gg_room_list[i].a_num + "\r\n维修中";
                            }
                            break;
                        case 5:
                            if (comboBox1.SelectedIndex == 0 || comboBox1.SelectedIndex == 6)
                            {
                                cs_color = 自用.BackColor;

                                name = gg_room_type[gg_room_list[i].a_type] + "\r\n" + gg_room_list[i].a_num + "\r\n自用";
                            }
                            break;



                      


                    }
                    // Rooms hidden by the state filter are not counted in nn, so the shown buttons
                    // pack without gaps.
                    if (name != "")
                    {
                        // Grid cell for the nn-th shown button. With 9 columns, nn = 10 gives
                        // column 1 and row 1, so Left 85 and Top 50.
                        int a = nn % ii;


                        int b = nn / ii;
                        Button btn = new Button();
                        btn.Size = new Size(85, 50);
                        btn.Name = gg_room_list[i].id.ToString();
                        btn.BackColor = cs_color;
                        btn.Text = name;
                        btn.Left = a * (85);
                        btn.Top = b * (50);
                        panel2.Controls.Add(btn);
                        // Every room button shares btn_click, which finds the room again through
                        // the id stored in Name.
                        btn.Click += new EventHandler(btn_click);
                        nn++;
                    }
                }
            }
        }
        /// <summary>
        /// Looks the room up in gg_room_list by id. When no id matches, a newly constructed room is
        /// returned instead of null.
        /// </summary>
        public static room Get_客房(int ID)         //得到客房
        {
            room r1 = new room();
            for (int i = 0; i < gg_room_list.Count; i++)
            {
                if (ID == gg_room_list[i].id)
                {
                    r1 = gg_room_list[i];
                    break;
                }
            }
            return r1;
        }

        /// <summary>
        /// Reads the room straight from b_room rather than from the cache. Only the first row is
        /// used, and no row gives a newly constructed room.
        /// </summary>
        public static room Get_客房SQL(int ID)         //得到客房
        {
            room r1 = new room();

            string sql = "SELECT * FROM b_room where ID=" + ID;

            DataTable dt = database.query(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {  r1.id = Convert.ToInt32(dt.Rows[i].ItemArray[0].ToString());
                    r1.a_num = dt.Rows[i].ItemArray[1].ToString();
                    r1.a_type = Convert.ToInt32(dt.Rows[i].ItemArray[2].ToString());
                    r1.a_floor = Convert.ToInt32(dt.Rows[i].ItemArray[3].ToString());
                    r1.b_state = Convert.ToInt32(dt.Rows[i].ItemArray[4].ToString());
                    r1.a_Price = Convert.ToDouble(dt.Rows[i].ItemArray[5].ToString());
                    r1.b_other = dt.Rows[i].ItemArray[6].ToString();
                    r1.b_inDate = dt.Rows[i].ItemArray[7].ToString();
                    r1.b_outDate = dt.Rows[i].ItemArray[8].ToString();
                    r1.b_userid = Convert.ToInt32(dt.Rows[i].ItemArray[9].ToString());
                    r1.a_phone = dt.Rows[i].ItemArray[10].ToString();
                    r1.b_day = Convert.ToInt32(dt.Rows[i].ItemArray[11].ToString());
                    r1.b_people = Convert.ToInt32(dt.Rows[i].ItemArray[12].ToString());
                    r1.b_money = Convert.ToInt32(dt.Rows[i].ItemArray[13].ToString());
                r1.b_bills = dt.Rows[i].ItemArray[14].ToString();
                break;
            }
            return r1;
        }

        /// <summary>
        /// Same lookup as the id version, but it matches on room number text and returns the first
        /// room found.
        /// </summary>
        public static room Get_客房(string num)         //得到客房
        {
            room r1 = new room();
            for (int i = 0; i < gg_room_list.Count; i++)
            {
                if (num == gg_room_list[i].a_num)
                {
                    r1 = gg_room_list[i];
                    break;
                }
            }
            return r1;
        }




        //读取绑定客户类型
        private void Read_类型()
        {
            // Reads key 类型 in section 配置 from dat.ini in the run directory, using 默认 when the key
            // is missing.
            string 类型 = fengye.txt.iniRead(system.取运行目录() + "dat.ini", "配置", "类型", "默认");

            // A comma-separated list such as 标准,豪华 gives two types; a room's a_type 0 then means
            // 标准.
            gg_room_type = Regex.Split(类型, ",");  //分割字符串
        }

        //写类型
        private void Write_类型()
        {
            // The 所有 button is named -1, which btn_type_click passes on as "show every type".
            Button btn = new Button();
            btn.Size = new Size(85, 27);             //设置按钮的大小
            btn.Name = "-1";                  //得到字段为元素值为第i个元素  当给按钮
            btn.Text = "所有";       //将按钮内文本属性设置为子元素的str
            btn.Left = 0;  //设置按钮左间距为小于间距
            btn.Top = 0;  //按钮的天际由间距决定
            panel3.Controls.Add(btn);  //把按钮添加到我们的窗体的容器中
            btn.Click += new EventHandler(btn_type_click); //注册菜单按钮事件 （点击菜单时触发事件）



            // Column count uses the full panel width although the type buttons start 85 pixels in
            // after the 所有 button.
            int ii = panel3.Width / (85 + 1);
            for (int i = 0; i < gg_room_type.Length; i++) //生成类型菜单（按钮）
            {
                int a = i % ii;
                int b = i / ii;

                Button btn2 = new Button();
                btn2.Size = new Size(85, 27);             //设置按钮的大小
                btn2.Name = (i).ToString();                  //得到字段为元素值为第i个元素  当给按钮
                btn2.Text = gg_room_type[i];       //将按钮内文本属性设置为子元素的str
                btn2.Left = 85 + a * (85);  //设置按钮左间距为小于间距
                // Rows step 50 pixels while the buttons are 27 pixels high.
                btn2.Top = b * (50);  //按钮的天际由间距决定
                panel3.Controls.Add(btn2);  //把按钮添加到我们的窗体的容器中
                btn2.Click += new EventHandler(btn_type_click); //注册菜单按钮事件 （点击菜单时触发事件）
            }
        }

        /// <summary>
        /// Makes the clicked room the selected g_room, which the toolbar actions and the notes save
        /// then use, and fills the information and notes tabs.
        /// </summary>
        private void btn_click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            Button btn = (Button)sender;

            g_room = Get_客房(Convert.ToInt32(btn.Name));

            textBox2.Text = g_room.b_other;

            // The notes tab title shows 备注(空) when the room has no notes.
            if (textBox2.Text!="")
            {
                tabPage2.Text = "备注";
            }
            else
            {
                tabPage2.Text = "备注(空)";
            }
            textBox1.AppendText("客房状态:" + gg_state[g_room.b_state]+"\r\n");
            textBox1.AppendText("客房类型:" + gg_room_type[g_room.a_type] + "\r\n");
            textBox1.AppendText("客房房号:" + g_room.a_num + "\r\n");
            textBox1.AppendText("客房单价:" + g_room.a_Price + "元\r\n");
            textBox1.AppendText("客房电话:" + g_room.a_phone + "\r\n");
            textBox1.AppendText("客房楼层:" + g_room.a_floor + "\r\n");
            textBox1.AppendText("\r\n");

            // The start time is labelled by state: check-in for occupied, booking for reserved,
            // and a generic start for the other three. Empty rooms print no time.
            switch (g_room.b_state)
            {
                case 1:
                    textBox1.AppendText("入住时间:\r\n" + g_room.b_inDate + "\r\n");
                    break;
                case 2:
                    textBox1.AppendText("预订时间:\r\n" + g_room.b_inDate + "\r\n");
                    break;
                     case (3):
                     case (4):
                     case (5):
                    textBox1.AppendText("开始时间:\r\n" + g_room.b_inDate + "\r\n");
                    break;
             
            }       

            // Deposit, booked days, guest count and guest details are printed only for occupied
            // rooms.
            if (g_room.b_state==1)
            {
                textBox1.AppendText("已交押金:" + g_room.b_money + "\r\n");
                textBox1.AppendText("预住天数：" + g_room.b_day + "\r\n");
                textBox1.AppendText("宾客人数：" + g_room.b_people + "\r\n");
                textBox1.AppendText("\r\n");

                User user = Get_客户("SELECT * FROM b_user WHERE ID=" + g_room.b_userid.ToString());
                // A non-empty b_vip prints as VIP followed by that value; empty means a walk-in
                // guest.
                if (user.b_vip != "")
                {
                    textBox1.AppendText("客人类型:VIP" + user.b_vip + "\r\n");
                }
                else
                {
                    textBox1.AppendText("客人类型:散客\r\n");
                }

             

                textBox1.AppendText("客人姓名:" + user.b_name + "\r\n");
                textBox1.AppendText("客人电话:" + user.b_phone + "\r\n");
                textBox1.AppendText("客人证件:" + user.b_identity + "\r\n");
                textBox1.AppendText("证件号码:\r\n" + user.b_num + "\r\n");

                if (user.b_other != "")
                {
                    textBox1.AppendText("客人备注:" + user.b_other + "\r\n");
                }
            }
        }

        //获得客房分类
        private void btn_type_click(object sender, EventArgs e)
        {

	        Button btn = (Button)sender;

            // The list is redrawn before the filter is stored; both use the type index from the
            // button Name, or -1 from the 所有 button.
            Write_客房列表(Convert.ToInt32(btn.Name));
            g_分类值 = Convert.ToInt32(btn.Name);

        }




        /// <summary>
        /// Runs the given query on b_user and maps columns 0–9 by position. With several rows the
        /// last one wins, and with none a new empty User is returned.
        /// </summary>
        public static User Get_客户(string sql)
        {


            DataTable dt = database.query(sql);
            User user = new User();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                 user = new User();
      user.id = Convert.ToInt32( dt.Rows[i].ItemArray[0].ToString());
          user.b_name = dt.Rows[i].ItemArray[1].ToString();
                  user.b_sex = Convert.ToInt32(dt.Rows[i].ItemArray[2].ToString());
          user.b_phone = dt.Rows[i].ItemArray[3].ToString();
           user.b_other = dt.Rows[i].ItemArray[4].ToString();
           user.b_date = dt.Rows[i].ItemArray[5].ToString();
          user.b_identity = dt.Rows[i].ItemArray[6].ToString();
                 user.b_num = dt.Rows[i].ItemArray[7].ToString();
          user.b_vip = dt.Rows[i].ItemArray[8].ToString();
                          user.b_adminid = Convert.ToInt32(dt.Rows[i].ItemArray[9].ToString());
               }
            return user;
        }


        /// <summary>
        /// Same as Get_客户, but builds the b_user query from the id text it is given.
        /// </summary>
        public static User Get_客户2(string userid )
        {
            string sql = "SELECT * FROM b_user WHERE ID=" + userid;

            DataTable dt = database.query(sql);
            User user = new User();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                user = new User();
                user.id = Convert.ToInt32(dt.Rows[i].ItemArray[0].ToString());
                user.b_name = dt.Rows[i].ItemArray[1].ToString();
                user.b_sex = Convert.ToInt32(dt.Rows[i].ItemArray[2].ToString());
                user.b_phone = dt.Rows[i].ItemArray[3].ToString();
                user.b_other = dt.Rows[i].ItemArray[4].ToString();
                user.b_date = dt.Rows[i].ItemArray[5].ToString();
                user.b_identity = dt.Rows[i].ItemArray[6].ToString();
                user.b_num = dt.Rows[i].ItemArray[7].ToString();
                user.b_vip = dt.Rows[i].ItemArray[8].ToString();
                user.b_adminid = Convert.ToInt32(dt.Rows[i].ItemArray[9].ToString());
            }
            return user;
        }

        /// <summary>
        /// Updates name, sex, phone, ID type, ID number and VIP mark by id; notes, date and
        /// operator columns are left as they are.
        /// </summary>
        public static bool Write_客户(User bbuser)  //写客户
        {
            string sql = "update b_user set " +
                "b_name='" + Sql转义(bbuser.b_name) + "', " +
                "b_sex='" + bbuser.b_sex + "', " +
                "b_phone='" + Sql转义(bbuser.b_phone) + "', " +
                "b_identity='" + Sql转义(bbuser.b_identity) + "'," +
                "b_num='" + Sql转义(bbuser.b_num) + "', " +
                "b_vip='" + Sql转义(bbuser.b_vip) + "' where ID=" + bbuser.id;

            return database.set(sql);
        }


        /// <summary>
        /// Counts are rebuilt from gg_room_list on every call, so they reflect the cache rather
        /// than the gg_state_i tallies.
        /// </summary>
        private void Write_状态栏()
        {
            int[] ii=new int[6];
            全部.Text = "全部 " + gg_room_list.Count.ToString();

            for (int i = 0; i < gg_room_list.Count; i++)
            {
                // Like Read_客房, a state outside 0–5 throws here.
                ii[gg_room_list[i].b_state]++;
            }
            空.Text = "空房 " + ii[0].ToString();
            入住.Text = "入住 " + ii[1].ToString();
            预订.Text = "预订 " + ii[2].ToString();
            清洁.Text = "清洁 " + ii[3].ToString();
            维修.Text = "维修 " + ii[4].ToString();
            自用.Text = "自用 " + ii[5].ToString();

        }

        //选中客房后的状态
        public room g_room = new room();
        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }



        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void Frm_Main_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }
        System.Random G_Random = new Random();
        /// <summary>
        /// Adds a button labelled 动态生成按钮 at the point where the form itself was clicked.
        /// Random.Next has an exclusive upper bound, so each colour part is from 0 to 254.
        /// </summary>
        private void Form1_MouseClick(object sender, MouseEventArgs e)
        {
            Button btn = new Button()
            {
                
                Text = "动态生成按钮",
                ForeColor = Color.FromArgb(G_Random.Next(0,255),G_Random.Next(0,255),G_Random.Next(0,255)),
                AutoSize = true,
                Location = e.Location

            };
            this.Controls.Add(btn);
        }

       
        private void Form1_Load(object sender, EventArgs e)
        {
            // ShowDialog blocks until the login form closes; the check below then reads baadminid.
            Form登陆 frm = new Form登陆();
            frm.ShowDialog();
            if ((baadminid != "") && (baadminid != null) )
            {
            // Set first because Write_客房列表 filters on SelectedIndex, and with no selection it
            // would draw no rooms.
            comboBox1.SelectedIndex = 0;
            // Types load before type buttons and room buttons are built, since both index
            // gg_room_type.
            Read_类型();//读类型并绑定
            Write_类型();
            // The cache must be filled before the list and status bar, which both read
            // gg_room_list.
            Read_客房("SELECT * FROM b_room");
            Write_客房列表(-1);
            Write_状态栏();
            // The version check runs on its own thread so a slow reply does not hold up the form.
            Thread ThreadEvent3 = new Thread(new ThreadStart(ver));
            ThreadEvent3.Start();
            }
            else
            {
                this.Close();
            }


        }

        /// <summary>
        /// Any answer other than 正常 resets the group value to "0", shows the answer and closes the
        /// main form.
        /// </summary>
        public void ver()
        {

            string ver = zenretix_vip.vip.ver("YOUR_APP_ID", "YOUR_APP_KEY", "v1.00");
            if (ver != "正常")
            {
                zenretix_vip.vip.user_grou = "0";
                MessageBox.Show(ver + " 软件准备关闭","提示");
                this.Close();

            }

        }

        private void button4_Click(object sender, EventArgs e)
        {
          
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
           
        }
        private void 入住登记_Click(object sender, EventArgs e)
        {
            // Passes the last selected room, which is a blank room if no button has been clicked
            // yet.
            Form_开房登记 frm = new Form_开房登记(g_room);
            frm.Show();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Room change is offered only for occupied rooms (state 1).
            if (g_room.b_state == 1)
            {
                Form_换房 frm = new Form_换房(g_room);
                frm.Show();
            }
            else
            {
                MessageBox.Show("房间还没有入住 无法换房", "错误提示");
            }
         
        }

        private void 退房登记_Click(object sender, EventArgs e)
        {
            Form_退房登记 frm = new Form_退房登记();
            frm.Show();
        }

        /// <summary>
        /// Fires at timer1's interval (2000 ms in the designer settings) and does nothing unless
        /// g_刷新 is true.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            B_客房刷新();
        }

        private void 交班_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < panel2.Controls.Count; i++)
            {
                Button btn = (Button)panel2.Controls[i];
                // Looks for the room button whose Name is 30, shows its text, then replaces that
                // text with 145.
                if (btn.Name == "30")
                {
				    MessageBox.Show(panel2.Controls[i].Text);
                    btn.Text = "145";
                    break;
                }

            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Form_日志 frm = new Form_日志();
            frm.Show();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the notes box into the selected room and writes the whole room row back through
        /// Write_客房.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            g_room.b_other = textBox2.Text;
            Write_客房(g_room);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Form设置 frm = new Form设置();
            frm.ShowDialog();
            // The settings dialog is modal, so the list is redrawn only after it closes, keeping
            // the last type filter.
            Write_客房列表(g_分类值);
        }

        /// <summary>
        /// The form sees these keys first because KeyPreview is set in the designer. Each key calls
        /// the same handler as its toolbar button, with null sender and arguments.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F3)
            {
                入住登记_Click(null,null);
            }
            if (e.KeyCode == Keys.F4)
            {
                toolStripButton1_Click(null,null);

            }
            if (e.KeyCode == Keys.F5)
            {
                退房登记_Click(null,null);
            }
            if (e.KeyCode == Keys.F6)
            {
                toolStripButton4_Click(null, null);

            }
            if (e.KeyCode == Keys.F7)
            {
                toolStripButton3_Click(null, null);

            }
            if (e.KeyCode == Keys.F8)
            {
                toolStripButton5_Click(null, null);

            }if (e.KeyData == Keys.F9)
            {
                // F9 is tested on KeyData, so it fires only with no modifier keys, while F3–F8 use
                // KeyCode and also fire with modifiers held.
                toolStripButton6_Click(null, null);

            }
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Form密码修改 frm = new Form密码修改();
            frm.Show();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {

        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // Sizes the room panel from the outer form size. For example, a 1200×800 form gives
            // 960×630, a tab control 653 high, an info box 627 and a notes box 597.
            panel2.Size = new Size(this.Width - 240, this.Height - 170);

            tabControl1.Size = new Size(tabControl1.Size.Width, panel2.Size.Height + 23);

            textBox1.Size = new Size(textBox1.Size.Width, tabControl1.Size.Height - 26);

            textBox2.Size = new Size(textBox2.Size.Width, textBox1.Size.Height - 30);



            panel2.Size = new Size(panel2.Width, panel2.Height);
            // The type panel follows the room panel's width so its right-aligned controls line up.
            panel3.Size = new Size(panel2.Width, panel3.Height);

            // The label and filter box keep fixed offsets from the right edge (160 and 97 pixels).
            label1.Location = new Point(panel3.Width - 160, 7);
            comboBox1.Location = new Point(panel3.Width - 97, 3);

        }

        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            Form关于 frm = new Form关于();
            frm.Show();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // An id of 0 is treated as no room selected.
            if (g_room.id==0)
            {
                MessageBox.Show("请选定入住客房", "提示");
            }
            else
            {

                // Only occupied rooms can be edited; the guest record is loaded by the room's
                // b_userid and passed with the room.
                if (g_room.b_state==1)
                {
                    User user = Get_客户2(g_room.b_userid.ToString());
                    Form入住修改 frm = new Form入住修改(g_room, user);
                    frm.Show();
                }
                else
                {
                    MessageBox.Show("非入住客房不能修改", "提示");
                }
            }
        }

    

    }
}
