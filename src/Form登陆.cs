using System;
using System.Data;
using System.Windows.Forms;
using fengye;

namespace 蓝牛宾馆管理系统
{
    public partial class Form登陆 : Form
    {
        public Form登陆()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the operator and password against b_admin. Right: Form1.baadminid is that
        /// operator's ID and the form closes. Wrong: a message, and the form stays open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)   //登录
        {
            DataTable dt = database.query("SELECT ID FROM b_admin WHERE b_name=@p0 AND b_password=@p1", textBox1.Text, textBox2.Text);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("操作员或密码错误", "提示");
                return;
            }
            Form1.baadminid = dt.Rows[0].ItemArray[0].ToString();
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)   //取消
        {
            this.Close();
        }
    }
}
