/*
 * Program-wide settings held in mutable static fields: the database file path, which defaults to
 * FileDb.db in the data folder under the application base directory, shop details for printed
 * bills, and receipt-print layout values. Nothing in this class loads or saves them.
 */
using System;
using System.IO;

namespace LocalShopHelper.Config
{
    /// <summary>
    /// 程序配置 数据库位置与打印设置
    /// </summary>
    public class Appconfig
    {
        /// <summary>
        /// 数据库文件 登陆时由程序目录下的FileDb.db复制而来
        /// </summary>
        public static string datasource = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), "FileDb.db");
        public static string shopname = "";
        public static string shopTel = "";
        public static string shopAddress = "";
        public static string footTip = "";
        /// <summary>
        /// 销售单使用小票打印
        /// </summary>
        public static bool smallBillPrint = false;
        public static float left = 0;
        public static float top = 0;
        public static float width = 280;
        public static int heightadd = 0;
    }
}
