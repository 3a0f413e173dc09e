namespace 蓝牛宾馆管理系统
{
    /// <summary>
    /// One row of b_user: a guest.
    /// </summary>
    public class User
    {
        /// <summary>
        /// 开房登记 leaves this 0 and stores the new row's ID on the room's b_userid.
        /// </summary>
        public int id;                  //ID
        public string b_name = "";      //姓名
        /// <summary>
        /// Set from 性别's SelectedIndex.
        /// </summary>
        public int b_sex;               //性别 0男 1女
        public string b_phone = "";     //电话
        public string b_other = "";     //备注
        public string b_date = "";      //登记时间
        public string b_identity = "";  //证件类型
        public string b_num = "";       //证件号码
        public string b_vip = "";       //VIP号, 散客为空
        public int b_adminid;           //操作员ID
    }
}
