/*
 * Date picker that carries a TimeType flag, defaulting to Begin. The flag only stores the choice,
 * and DateTimeClass.Add reads it to set today's start or end.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 报表的开始/结束时间选择框
    /// </summary>
    public class DateTimeSelect : DateTimePicker
    {
        private TimeType isBegin = TimeType.Begin;

        public DateTimeSelect()
        {
        }

        public DateTimeSelect(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// 开始时间（当天0点）还是结束时间（当天23:59:59）
        /// </summary>
        public TimeType IsBegin
        {
            get { return isBegin; }
            set { isBegin = value; }
        }
    }
}
