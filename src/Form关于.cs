/*
 * Shows the program's logo, name and version; its only button closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace 蓝牛宾馆管理系统
{
    public partial class Form关于 : Form
    {
        public Form关于()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
