/*
 * Describes one user-defined product field: the caption shown to users, the product column it maps
 * to, and whether it is displayed.
 */
namespace LocalShopHelper.Config
{
    /// <summary>
    /// 自定义产品字段
    /// </summary>
    public class Colnm
    {
        public string DisplayName;
        public string BaseName;
        public bool isDisplay;
        public Colnm(string displayName, string baseName, bool isDisplay)
        {
            this.DisplayName = displayName;
            this.BaseName = baseName;
            this.isDisplay = isDisplay;
        }
    }
}
