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
    /// 下载打印控件的文件到程序目录，下载完关闭所在窗口
    /// </summary>
    public partial class downdll : UserControl
    {
        List<string> list = new List<string>();

        public downdll(List<string> l)
        {
            InitializeComponent();
            list = l;
        }

        private void downdll_Load(object sender, EventArgs e)
        {
            Thread th = new Thread(delegate()
            {
                string err = null;
                try
                {
                    WebClient client = new WebClient();
                    for (int i = 0; i < list.Count; i++)
                    {
                        string url = list[i];
                        int n = i;
                        this.Invoke(new MethodInvoker(delegate
                        {
                            label3.Text = (n + 1) + "/" + list.Count;
                            progressBar1.Value = n * 100 / list.Count;
                        }));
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
                    else
                    {
                        progressBar1.Value = 100;
                    }
                    this.ParentForm.Close();
                }));
            });
            th.IsBackground = true;
            th.Start();
        }
    }
}
