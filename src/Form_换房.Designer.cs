namespace 蓝牛宾馆管理系统
{
    partial class Form_换房
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Text = "原客房:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(85, 23);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 58);
            this.label3.Text = "新客房:";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(85, 55);
            this.comboBox1.Size = new System.Drawing.Size(160, 20);
            this.button1.Location = new System.Drawing.Point(60, 95);
            this.button1.Size = new System.Drawing.Size(75, 28);
            this.button1.Text = "确定";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Location = new System.Drawing.Point(150, 95);
            this.button2.Size = new System.Drawing.Size(75, 28);
            this.button2.Text = "取消";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.ClientSize = new System.Drawing.Size(270, 140);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.comboBox1, this.button1, this.button2 });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "换房";
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
