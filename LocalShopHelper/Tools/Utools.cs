/*
 * Keeps the remote-service session in static fields shared by the whole process. InitLogin sets
 * all three together, and only when the service accepts the credentials. Encode and Decode are
 * plain Base64 over the system default code page.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using LocalShopHelper.Tools.com.alvavex._0752;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 网络会员相关工具
    /// </summary>
    public class Utools
    {
        /// <summary>
        /// 服务端接口
        /// </summary>
        public static regmain userserver = new regmain();

        /// <summary>
        /// 是否已登录服务端
        /// </summary>
        public static bool isLogin = false;

        /// <summary>
        /// 已登录的用户名
        /// </summary>
        public static string username;

        /// <summary>
        /// 已登录用户的密码（MD5，服务端接口都用它）
        /// </summary>
        public static string pwd;

        /// <summary>
        /// 注册表值的编码（Base64）
        /// </summary>
        public static string Encode(string str)
        {
            return Convert.ToBase64String(Encoding.Default.GetBytes(str));
        }

        /// <summary>
        /// 注册表值的解码
        /// </summary>
        public static string Decode(string str)
        {
            // Throws FormatException on text that is not valid Base64. Round-trips only under the
            // same default code page that Encode used.
            return Encoding.Default.GetString(Convert.FromBase64String(str));
        }

        /// <summary>
        /// 登录服务端，状态为0或1时成功；不抛异常
        /// </summary>
        public static void InitLogin(string user, string password)
        {
            try
            {
                string md5pwd = Util.MD5(password);
                DataTable dt = userserver.userinfo(user, md5pwd);
                // An empty table, any other status or a thrown exception all leave the earlier
                // login state untouched, and no message is shown.
                if (dt.Rows.Count > 0 && (dt.Rows[0]["status"].ToString() == "0" || dt.Rows[0]["status"].ToString() == "1"))
                {
                    username = user;
                    pwd = md5pwd;
                    isLogin = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 正则匹配
        /// </summary>
        public static bool strMatch(string pattern, string input)
        {
            // Note the argument order: pattern first, then input. The match is unanchored, so the
            // pattern \d matches "a1b".
            return Regex.IsMatch(input, pattern);
        }
    }
}
