namespace 蓝牛宾馆管理系统
{
    partial class Form登陆
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Text = "操作员:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Text = "密  码:";
            this.textBox1.Location = new System.Drawing.Point(80, 20);
            this.textBox1.Size = new System.Drawing.Size(160, 21);
            this.textBox2.Location = new System.Drawing.Point(80, 55);
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new System.Drawing.Size(160, 21);
            this.button1.Location = new System.Drawing.Point(60, 95);
            this.button1.Size = new System.Drawing.Size(75, 28);
            this.button1.Text = "登录";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Location = new System.Drawing.Point(150, 95);
            this.button2.Size = new System.Drawing.Size(75, 28);
            this.button2.Text = "取消";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(270, 140);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.textBox1, this.textBox2, this.button1, this.button2 });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登陆";
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
