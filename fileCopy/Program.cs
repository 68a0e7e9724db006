/*
 * Replaces a running LocalShopHelper with the files in an "update" subfolder of the working
 * directory, then starts it again. After a five-second pause it records every process's name and
 * ID in a table and stops each one whose name matches. It waits for each stopped process to exit
 * before moving on. The file moves and the restart sit in finally, so they run even when listing
 * or stopping processes throws.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;
using System.Threading;

namespace fileCopy
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("正在更新程序,请不要关闭......");
            Thread.Sleep(5000);
            Process[] objCurrentProcesses = Process.GetProcesses();
            DataTable objPsTable = new DataTable();
            objPsTable.Columns.Add("name");
            objPsTable.Columns.Add("ID");
            try
            {
                foreach (Process objP in objCurrentProcesses)
                {
                    // A process that ended or cannot be read is passed over, not the rest.
                    try
                    {
                        string name = objP.ProcessName;
                        // Mono runs every program as mono-sgen: its command line names the program.
                        if (name.StartsWith("mono") && File.Exists("/proc/" + objP.Id + "/cmdline"))
                        {
                            name = File.ReadAllText("/proc/" + objP.Id + "/cmdline");
                        }
                        objPsTable.Rows.Add(name, objP.Id.ToString());
                    }
                    catch { }
                }
                foreach (DataRow objR in objPsTable.Rows)
                {
                    // The pattern has no regex metacharacters, so any name containing
                    // "LocalShopHelper" matches, case-sensitively.
                    if (strMatch("LocalShopHelper").IsMatch(objR["name"].ToString()))
                    {
                        // One that has ended or cannot be stopped does not keep the others running.
                        try
                        {
                            Process processToKill = Process.GetProcessById(Convert.ToInt32(objR["ID"].ToString()));
                            processToKill.Kill();
                            processToKill.WaitForExit();
                        }
                        catch { }
                    }
                }
            }
            catch { }
            finally
            {
                string path = Directory.GetCurrentDirectory();
                DirectoryInfo dir = new DirectoryInfo(path + @"\update");
                // Only files directly inside update are moved; subfolders are left behind.
                FileInfo[] files = dir.GetFiles();
                foreach (FileInfo file in files)
                {
                    // File.Move throws when the target exists, so an older copy is deleted first.
                    if (File.Exists(path + @"\" + file.Name))
                    {
                        File.Delete(path + @"\" + file.Name);
                    }
                    File.Move(file.FullName, path + @"\" + file.Name);
                }

                // The program is started from the working directory, the same place the files were
                // moved to.
                Process.Start(Path.Combine(path, "LocalShopHelper.exe"));
            }
        }

        /// <summary>
        /// A new Regex is built from str on each call, so str is read as a pattern.
        /// </summary>
        public static Regex strMatch(string str)
        {
            return new Regex(str);
        }
    }
}
