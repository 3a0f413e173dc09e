namespace 蓝牛宾馆管理系统
{
    partial class Form_日志
    {
        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.listView1.Columns.Add("时间", 140);
            this.listView1.Columns.Add("房号", 60);
            this.listView1.Columns.Add("帐单", 130);
            this.listView1.Columns.Add("类型", 50);
            this.listView1.Columns.Add("客人", 70);
            this.listView1.Columns.Add("操作员", 60);
            this.listView1.Columns.Add("内容", 280);
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.listView1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "操作日志";
        }

        private System.Windows.Forms.ListView listView1;
    }
}
