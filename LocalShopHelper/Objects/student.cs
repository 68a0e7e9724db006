namespace LocalShopHelper.Objects
{
    /// <summary>
    /// 小票的一列：列名与宽度
    /// </summary>
    public class student
    {
        public string name;
        public string width;
        public student(string name, string width)
        {
            this.name = name;
            this.width = width;
        }
    }
}
