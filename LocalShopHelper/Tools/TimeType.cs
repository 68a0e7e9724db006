namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 时间选择框是开始时间还是结束时间
    /// </summary>
    public enum TimeType
    {
        Begin,
        End
    }
}
