namespace 蓝牛宾馆管理系统
{
    /// <summary>
    /// One row of b_room. a_ fields are the room itself, b_ fields its state and the stay in it.
    /// </summary>
    public class room
    {
        public int id;              //ID
        public string a_num = "";   //房号
        public int a_type;          //类型, 下标 gg_room_type
        public int a_floor;         //楼层
        public int b_state;         //状态, 下标 gg_state
        public double a_Price;      //单价
        public string b_other = ""; //备注
        public string b_inDate = "";    //入住时间
        public string b_outDate = "";   //退房时间
        public int b_userid;        //客户ID
        public string a_phone = ""; //客房电话
        public int b_day;           //预住天数
        public int b_people;        //宾客人数
        public int b_money;         //押金
        public string b_bills = ""; //帐单号
    }
}
