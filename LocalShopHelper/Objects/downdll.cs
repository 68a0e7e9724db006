/*
 * Downloads each URL in the list into the program's folder on a background thread, then returns to
 * the UI thread to report any error and close the form that hosts this control.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using LocalShopHelper.Tools;

namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 下载打印控件的文件到程序目录，下载完关闭所在窗口（界面同downTem）
    /// </summary>
    public class downdll : downTem
    {
        List<string> list = new List<string>();

        public downdll(List<string> l)
        {
            list = l;
            this.Load += new EventHandler(downdll_Load);
        }

        private void downdll_Load(object sender, EventArgs e)
        {
            Thread th = new Thread(delegate()
            {
                string err = null;
                try
                {
                    WebClient client = new WebClient();
                    foreach (string url in list)
                    {
                        // Each file is named after the URL's last '/' segment; the first failure
                        // ends the loop and leaves earlier files in place.
                        client.DownloadFile(url, Path.Combine(Application.StartupPath, url.Split('/')[url.Split('/').Length - 1]));
                    }
                }
                catch (Exception ex)
                {
                    err = ex.Message;
                }
                this.Invoke(new MethodInvoker(delegate
                {
                    if (err != null)
                    {
                        Util.Error_msgbox("下载打印控件失败：" + err);
                    }
                    // The host form is closed whether or not the download succeeded.
                    this.ParentForm.Close();
                }));
            });
            // A background thread does not keep the process alive if the app exits mid-download.
            th.IsBackground = true;
            th.Start();
        }
    }
}
