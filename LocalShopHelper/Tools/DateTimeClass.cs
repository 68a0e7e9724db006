/*
 * Snaps a report date picker to the start or end of today, according to its TimeType.
 */
using System;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 时间选择框初始化
    /// </summary>
    public static class DateTimeClass
    {
        /// <summary>
        /// 设为今天：开始时间为00:00:00，结束时间为23:59:59
        /// </summary>
        public static void Add(DateTimeSelect dts)
        {
            if (dts.IsBegin == TimeType.Begin)
            {
                dts.Value = DateTime.Today;
            }
            else
            {
                // Next midnight minus one second gives 23:59:59 with zero milliseconds. Any
                // non-Begin value, including End, takes this branch.
                dts.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
            }
        }
    }
}
