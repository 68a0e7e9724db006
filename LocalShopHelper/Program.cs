/*
 * Starts the program: the working directory becomes the executable's folder, a bundled seed
 * database is copied to the configured path if absent, a setup wizard runs while the registry flag
 * is unset, then login opens. The flag is rechecked after the wizard, so closing it unfinished
 * exits.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LocalShopHelper.Config;

namespace LocalShopHelper
{
    public static class Program
    {
        /// <summary>
        /// 主窗体 登陆成功后由login创建
        /// </summary>
        public static newMain MainFrm;

        [STAThread]
        static void Main()
        {
            //配置文件和Report目录都按相对路径打开
            Directory.SetCurrentDirectory(Application.StartupPath);
            //任何窗体读数据库之前先复制数据库
            if (!File.Exists(Appconfig.datasource))
            {
                // File.Copy does not create the target folder, so it is created first.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(Appconfig.datasource)));
                File.Copy(Path.Combine(Application.StartupPath, "FileDb.db"), Appconfig.datasource);
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //第一次运行 先初始化设置 向导完成后才进入登陆
            if (FirstRun())
            {
                Application.Run(new firstSet());
                if (FirstRun())
                {
                    return;
                }
            }
            Application.Run(new login());
        }

        /// <summary>
        /// 初始化设置未完成(注册表QMS不是"1")时返回true
        /// </summary>
        public static bool FirstRun()
        {
            Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Zenravik");
            if (regkey == null)
            {
                return true;
            }
            object qms = regkey.GetValue("QMS");
            regkey.Close();
            // A missing key or value means first run; a DWORD 1 also passes, since it converts to
            // "1".
            return qms == null || qms.ToString() != "1";
        }
    }
}
