namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 翻页事件，page为新的页码
    /// </summary>
    public delegate void PageChengEvent(int page);
}
