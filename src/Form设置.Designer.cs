namespace 蓝牛宾馆管理系统
{
    partial class Form设置
    {
        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.房号 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.类型 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.楼层 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.单价 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.电话 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.状态 = new System.Windows.Forms.ComboBox();
            this.添加 = new System.Windows.Forms.Button();
            this.修改 = new System.Windows.Forms.Button();
            this.listView1.Columns.Add("房号", 60);
            this.listView1.Columns.Add("类型", 80);
            this.listView1.Columns.Add("楼层", 45);
            this.listView1.Columns.Add("单价", 60);
            this.listView1.Columns.Add("电话", 80);
            this.listView1.Columns.Add("状态", 50);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(12, 12);
            this.listView1.MultiSelect = false;
            this.listView1.Size = new System.Drawing.Size(400, 330);
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(425, 18);
            this.label1.Text = "房号:";
            this.房号.Location = new System.Drawing.Point(470, 15);
            this.房号.Size = new System.Drawing.Size(120, 21);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(425, 48);
            this.label2.Text = "类型:";
            this.类型.Location = new System.Drawing.Point(470, 45);
            this.类型.Size = new System.Drawing.Size(120, 21);
            this.类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(425, 78);
            this.label3.Text = "楼层:";
            this.楼层.Location = new System.Drawing.Point(470, 75);
            this.楼层.Size = new System.Drawing.Size(120, 21);
            this.楼层.Maximum = 999;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(425, 108);
            this.label4.Text = "单价:";
            this.单价.Location = new System.Drawing.Point(470, 105);
            this.单价.Size = new System.Drawing.Size(120, 21);
            this.单价.DecimalPlaces = 2;
            this.单价.Maximum = 100000;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(425, 138);
            this.label5.Text = "电话:";
            this.电话.Location = new System.Drawing.Point(470, 135);
            this.电话.Size = new System.Drawing.Size(120, 21);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(425, 168);
            this.label6.Text = "状态:";
            this.状态.Location = new System.Drawing.Point(470, 165);
            this.状态.Size = new System.Drawing.Size(120, 21);
            this.状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.状态.Items.AddRange(new object[] { "空房", "清洁", "维修", "自用" });
            this.添加.Location = new System.Drawing.Point(430, 200);
            this.添加.Size = new System.Drawing.Size(75, 28);
            this.添加.Text = "添加";
            this.添加.Click += new System.EventHandler(this.添加_Click);
            this.修改.Location = new System.Drawing.Point(515, 200);
            this.修改.Size = new System.Drawing.Size(75, 28);
            this.修改.Text = "修改";
            this.修改.Click += new System.EventHandler(this.修改_Click);
            this.ClientSize = new System.Drawing.Size(605, 355);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.listView1, this.label1, this.房号, this.label2, this.类型, this.label3, this.楼层, this.label4, this.单价, this.label5, this.电话, this.label6, this.状态, this.添加, this.修改});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
        }

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox 房号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox 类型;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown 楼层;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown 单价;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox 电话;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox 状态;
        private System.Windows.Forms.Button 添加;
        private System.Windows.Forms.Button 修改;
    }
}
