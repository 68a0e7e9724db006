namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 下载进度消息
    /// </summary>
    public class FileDownload
    {
        /// <summary>
        /// 进度消息号：WM_USER（用户窗口消息的最小值）加100，WParam为百分比
        /// </summary>
        public const int setvalue = 0x0400 + 100;
    }
}
