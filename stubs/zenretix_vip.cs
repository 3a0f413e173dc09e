// Stand-in for the licence server's client zenretix_vip. It always refuses: no key, date or
// setting makes it answer 正常.
namespace zenretix_vip
{
    public static class vip
    {
        public static string user_grou = "";

        public static string ver(string appId, string appKey, string version)
        {
            return "授权验证失败";
        }
    }
}
