using System;
using System.Reflection;
using System.Windows.Forms;
using fengye;
using 蓝牛宾馆管理系统;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Shared steps of the tests: an empty test database, rooms in it, and the forms' own controls
    /// and handlers reached by name.
    /// </summary>
    static class 辅助
    {
        /// <summary>
        /// Empties the rooms, guests and log, resets the admin password and logs in as admin.
        /// </summary>
        public static void 清空()
        {
            database.set("DELETE FROM b_room");
            database.set("DELETE FROM b_user");
            database.set("DELETE FROM b_Log");
            database.set("UPDATE b_admin SET b_password='admin' WHERE ID=1");
            Form1.baadminid = "1";
            Form1.gg_room_list.Clear();
            Form1.gg_room_type = new string[] { "标准间", "大床房" };
            Form1.g_刷新 = false;
        }

        /// <summary>
        /// A room in b_room and in Form1.gg_room_list, as Form1 reads it.
        /// </summary>
        public static room 加客房(string num, int state, double price)
        {
            string id = database.query("INSERT INTO b_room (b_num,b_state,b_Price,b_inDate) VALUES (@p0,@p1,@p2,@p3); SELECT LAST_INSERT_ID()",
                num, state, price, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Rows[0].ItemArray[0].ToString();
            room r = Form1.Get_客房SQL(Convert.ToInt32(id));
            Form1.gg_room_list.Add(r);
            return r;
        }

        public static int 加客人(string name)
        {
            return Convert.ToInt32(值("INSERT INTO b_user (b_name) VALUES (@p0); SELECT LAST_INSERT_ID()", name));
        }

        public static object 值(string sql, params object[] 参数)
        {
            return database.query(sql, 参数).Rows[0].ItemArray[0];
        }

        public static T 控件<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new ArgumentException(name);
        }

        public static object 调用(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// Shows the form and clicks the button as a user does. A message box it brings up is
        /// answered; the result tells whether one came up.
        /// </summary>
        public static bool 点击(Form form, string button)
        {
            bool 提示 = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        提示 = true;
                        f.Close();
                        break;
                    }
                }
            };
            timer.Start();
            if (!form.Visible) form.Show();
            控件<Button>(form, button).PerformClick();
            timer.Stop();
            timer.Dispose();
            return 提示;
        }
    }
}
