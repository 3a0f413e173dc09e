using System;
using System.Windows.Forms;
using fengye;

namespace 蓝牛宾馆管理系统
{
    public partial class Form密码修改 : Form
    {
        public Form密码修改()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The old password must be that of the operator logged in, and the new one not empty and
        /// typed the same twice.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (database.query("SELECT ID FROM b_admin WHERE ID=@p0 AND b_password=@p1", Form1.baadminid, textBox1.Text).Rows.Count == 0)
            {
                MessageBox.Show("原密码错误", "提示");
                return;
            }
            if (textBox2.Text == "" || textBox2.Text != textBox3.Text)
            {
                MessageBox.Show("新密码为空或两次输入不一致", "提示");
                return;
            }
            database.set("UPDATE b_admin SET b_password=@p0 WHERE ID=@p1", textBox2.Text, Form1.baadminid);
            MessageBox.Show("密码修改成功", "提示");
            this.Close();
        }
    }
}
