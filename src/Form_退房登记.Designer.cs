namespace 蓝牛宾馆管理系统
{
    partial class Form_退房登记
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 18);
            this.label1.Text = "房号:";
            this.comboBox1.Location = new System.Drawing.Point(70, 15);
            this.comboBox1.Size = new System.Drawing.Size(120, 20);
            this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1_TextChanged);
            this.textBox1.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox1.Location = new System.Drawing.Point(20, 45);
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(260, 180);
            this.button1.Location = new System.Drawing.Point(205, 12);
            this.button1.Size = new System.Drawing.Size(75, 26);
            this.button1.Text = "退房";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.ClientSize = new System.Drawing.Size(300, 240);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.comboBox1, this.textBox1, this.button1 });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "退房登记";
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
    }
}
