/*
 * Downloads a list of report template files one after another and installs them under Report as
 * .qmr files. update_Load starts a background thread that calls start with the first URL. start
 * downloads each file synchronously into Report\backup, advances the shared urlindex and calls
 * itself until every URL is fetched. It then moves each backup file into Report, replacing any
 * file with the same name. DefWndProc also reacts to a progress window message: it updates the
 * bar, and at 100 it either installs the files and closes the parent form or advances urlindex and
 * starts the next download.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.IO;
using System;

namespace LocalShopHelper.Objects
{
    public partial class downTem : UserControl
    {
        /// <summary>
        /// URLs to fetch; the parameterless constructor leaves it empty, so nothing downloads.
        /// </summary>
        List<string> list = new List<string>();
        /// <summary>
        /// Index of the current URL, shared by start and DefWndProc.
        /// </summary>
        private int urlindex = 0;
        /// <summary>
        /// Read once at construction; every path below is relative to the current directory.
        /// </summary>
        string thispath = Directory.GetCurrentDirectory();//当前项目路径
        WebClient client = new WebClient();		//初始化WebClient类
        private bool UpdateReady =false;
        public static Thread th;
        public downTem(List<string> l)
        {
            InitializeComponent();
            list = l;
        }
        public downTem()
        {
            InitializeComponent();
        }
        #region 多文件
        public void start(string url)
        {
            WebRequest webRequest = WebRequest.Create(url);
            // The saved name is the text after the last '/', e.g. ".../sale.qmr" becomes
            // Report\backup\sale.qmr.
            client.DownloadFile(url, thispath + "\\Report\\backup\\" + url.Split('/')[url.Split('/').Length - 1]);
            //当传下完了最后一个文件再运行相关代码　数组长度-1
            urlindex++;
            // After the increment, this equals Count only once the last URL has been fetched.
            if (urlindex == list.Count)
            {
                DirectoryInfo TheFolder = new DirectoryInfo(thispath + "\\Report\\backup");//源文件夹　
                foreach (FileInfo NextFolder in TheFolder.GetFiles())//遥历出需要的文件
                {
                    // Takes the name up to the first '.', so "sale.v2.qmr" installs as sale.qmr.
                    string filename = NextFolder.Name.Split('.')[0]; ;
                    if (File.Exists(thispath + "\\Report\\" + filename + ".qmr"))//判断是否存在
                    {
                        // File.Move throws when the target exists, so the old template is deleted
                        // first.
                        File.Delete(thispath + "\\Report\\" + filename + ".qmr");
                    }
                    File.Move(NextFolder.FullName, thispath + "\\Report\\" + filename + ".qmr");
                }
            }
            else
            {
                this.start(list[urlindex]);
            }

        }
        #endregion
        /// <summary>
        /// 进度条信息
        /// </summary>
        /// <param name="m"></param>
        protected override void DefWndProc(ref Message m)
        {
            // WParam carries the download percentage, which is written straight into the progress
            // bar.
            if (m.Msg == FileDownload.setvalue)//if消息==通过用户窗口消息的最小值加上在include/winuser.h中定义的一些值。
            {
                progressBar1.Value = (int)m.WParam;
                if ((int)m.WParam == 100)//100%的进度条
                {

                    // Compared with Count - 1 because the index has not been advanced yet in this
                    // path.
                    if (urlindex == list.Count - 1)//当传下完了最后一个文件再运行相关代码　数组长度-1
                    {
                        UpdateReady = true;//替换完成
                        string thispath = Directory.GetCurrentDirectory();
                        DirectoryInfo TheFolder = new DirectoryInfo(thispath + "\\Report\\backup");
                        foreach (FileInfo NextFolder in TheFolder.GetFiles())//遥历出需要的文件
                        {
                            string filename = NextFolder.Name.Split('.')[0]; ;
                            if (File.Exists(thispath + "\\Report\\" + filename + ".qmr"))
                            {
                                File.Delete(thispath + "\\Report\\" + filename + ".qmr");
                            }
                            File.Move(NextFolder.FullName, thispath + "\\Report\\" + filename + ".qmr");

                        }
                        // Closing the parent form ends the window that hosts this control once all
                        // files are installed.
                        this.ParentForm.Close();
                    }
                    else
                    {
                        urlindex++;
                        progressBar1.Value = 0;
                        start(list[urlindex]);
                    }
                }
            }
            else
            {
                base.DefWndProc(ref m);
            }

        }

        private void download(string url)
        {
            //开始下载地址为url的文件
            WebRequest webRequest = WebRequest.Create(url);
            client.DownloadFile(url, thispath + "\\Report\\backup\\" + url.Split('/')[url.Split('/').Length - 1]);
        }

        /// <summary>
        /// DownloadFile blocks, so downloads run on their own thread to keep the window responsive.
        /// A failed download ends that thread quietly; the missing templates are fetched at the
        /// next login.
        /// </summary>
        private void update_Load(object sender, EventArgs e)
        {
            Thread th;
            try
            {
                // An empty list starts no thread, and the control stays at 0/0.
                if (list.Count > 0)
                {
                    th = new Thread(delegate()
                    {
                        try
                        {
                            // Exceptions are caught inside the thread, because an unhandled
                            // exception on a worker thread ends the whole process.
                            start(this.list[0]);
                        }
                        catch
                        {
                        }
                    });               //委派
                    th.Start();
                    // Pauses the UI thread for 100 ms after starting the download thread.
                    Thread.Sleep(100);
                }
            }
            catch
            {
            }
        }

        private void update_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
