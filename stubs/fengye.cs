// Stand-in for the outside helper library fengye: ini reading, the program's folder and MariaDB
// access through MySqlConnector, with the connection that dat.ini names ([数据库] 连接).
using System.Data;
using System.IO;
using MySqlConnector;

namespace fengye
{
    public static class txt
    {
        /// <summary>
        /// Value of key in [section] of a UTF-8 ini file, or def when the file, section or key is missing.
        /// </summary>
        public static string iniRead(string file, string section, string key, string def)
        {
            if (!File.Exists(file)) return def;
            string current = "";
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2).Trim();
                else if (current == section && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                    return line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return def;
        }
    }

    public static class system
    {
        /// <summary>
        /// The folder of the program's files, ending in a separator.
        /// </summary>
        public static string 取运行目录()
        {
            return Path.GetDirectoryName(typeof(system).Assembly.Location) + Path.DirectorySeparatorChar;
        }
    }

    public static class database
    {
        static string 连接()
        {
            return txt.iniRead(system.取运行目录() + "dat.ini", "数据库", "连接", "");
        }

        static MySqlCommand 命令(MySqlConnection conn, string sql, object[] 参数)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < 参数.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, 参数[i]);
            return cmd;
        }

        /// <summary>
        /// Rows of the query. Values in 参数 bind to @p0, @p1, ... in order.
        /// </summary>
        public static DataTable query(string sql, params object[] 参数)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(连接()))
            {
                conn.Open();
                using (MySqlDataReader reader = 命令(conn, sql, 参数).ExecuteReader())
                    dt.Load(reader);
            }
            return dt;
        }

        /// <summary>
        /// Runs a statement. True when it ran and matched at least one row.
        /// </summary>
        public static bool set(string sql, params object[] 参数)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(连接()))
                {
                    conn.Open();
                    return 命令(conn, sql, 参数).ExecuteNonQuery() > 0;
                }
            }
            catch (MySqlException)
            {
                return false;
            }
        }
    }
}
