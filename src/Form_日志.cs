using System;
using System.Data;
using System.Windows.Forms;
using fengye;

namespace 蓝牛宾馆管理系统
{
    public partial class Form_日志 : Form
    {
        /// <summary>
        /// Lists b_Log newest first, with the guest's and the operator's names in place of their IDs.
        /// </summary>
        public Form_日志()
        {
            InitializeComponent();
            DataTable dt = database.query("SELECT DATE_FORMAT(l.b_time,'%Y-%m-%d %H:%i:%s'), l.b_roomnum, l.b_roombills, l.b_type, u.b_name, a.b_name, l.b_content" +
                " FROM b_Log l LEFT JOIN b_user u ON u.ID=l.b_userid LEFT JOIN b_admin a ON a.ID=l.b_adminid ORDER BY l.ID DESC");
            foreach (DataRow row in dt.Rows)
            {
                listView1.Items.Add(new ListViewItem(Array.ConvertAll(row.ItemArray, Convert.ToString)));
            }
        }
    }
}
