/*
 * Shared helpers for message boxes, hashing, lenient number conversion, pinyin initials, enum
 * descriptions and input filtering. The converters turn null, DBNull or unparsable input into 0
 * instead of throwing. anyToint100 keeps decimal amounts as integer hundredths. GetPYString relies
 * on GetPYChar, which maps each character through its GB2312 code into the sorted pyStart table.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 公用方法
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// 错误提示
        /// </summary>
        public static void Error_msgbox(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 信息提示，只有确定按钮
        /// </summary>
        public static void Question_msgbox(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 是否询问，选“是”返回true
        /// </summary>
        public static bool YesNo_msgbox(string msg)
        {
            return MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// MD5加密，32位小写十六进制（users.password 存的就是它）
        /// </summary>
        public static string MD5(string str)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                // Null hashes as the empty string, and UTF-8 bytes make the same text always yield
                // the same 32 lowercase hex characters.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 任意数字或小数文本转为乘以100的整数，四舍五入；DBNull或无效文本为0
        /// </summary>
        public static int anyToint100(object value)
        {
            decimal d;
            // Parsing uses the current culture after trimming spaces. Any non-null value goes
            // through its ToString text, including boxed numbers.
            if (value == null || value == DBNull.Value || !decimal.TryParse(value.ToString().Trim(), out d))
            {
                return 0;
            }
            // Example: "12.345" → 1234.5 → 1235, and "-0.005" → -0.5 → -1, because halves round
            // away from zero. A product outside int range throws OverflowException instead of
            // returning 0.
            return (int)decimal.Round(d * 100, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 数据库取出的值转为乘以100的整数
        /// </summary>
        public static int DBtoInt100(object value)
        {
            return anyToint100(value);
        }

        /// <summary>
        /// 安全转换为double，DBNull或无效文本为0
        /// </summary>
        public static double anytodouble(object value)
        {
            double d;
            if (value == null || value == DBNull.Value || !double.TryParse(value.ToString().Trim(), out d))
            {
                return 0;
            }
            return d;
        }

        /// <summary>
        /// 安全转换为int，DBNull或无效文本为0
        /// </summary>
        public static int antoInt(object value)
        {
            try
            {
                // Null already yields 0 here. DBNull, text such as "12.5" and out-of-range numbers
                // throw and become 0 in the catch. A boxed double 12.5 converts with banker's
                // rounding to 12.
                return Convert.ToInt32(value);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 四舍五入到指定小数位
        /// </summary>
        public static double GetRound(double value, int digits)
        {
            // Example: 2.5 becomes 3 rather than the default banker's 2. The input is still a
            // binary double, so a value stored just below a half rounds down.
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 取汉字拼音首字母，其它字符原样保留
        /// </summary>
        public static string GetPYString(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str ?? "")
            {
                // Characters below 0x80 are copied as they are. Every other character is replaced
                // by its initial, or dropped when GetPYChar returns an empty string.
                if (c < 0x80)
                {
                    sb.Append(c);
                }
                else
                {
                    sb.Append(GetPYChar(c));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// GB2312一级汉字按读音排序，区间起点对应首字母
        /// </summary>
        private static readonly int[] pyStart = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        private const string pyLetter = "abcdefghjklmnopqrstwxyz";

        private static string GetPYChar(char c)
        {
            // A character with no two-byte GB2312 form encodes to a single byte and yields an
            // empty string.
            byte[] b = Encoding.GetEncoding("gb2312").GetBytes(c.ToString());
            if (b.Length < 2)
            {
                return "";
            }
            // The two bytes form one big-endian code, and letter i matches the half-open range
            // from pyStart[i] up to pyStart[i+1]. The table has one more entry than there are
            // letters, so codes below the first start, or at or above the last one, match nothing
            // and return an empty string.
            int code = b[0] * 256 + b[1];
            for (int i = 0; i < pyLetter.Length; i++)
            {
                if (code >= pyStart[i] && code < pyStart[i + 1])
                {
                    return pyLetter[i].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// 取枚举值的Description
        /// </summary>
        public static string GetEnumName(Enum value)
        {
            // Scans the enum's public static fields for one whose value equals the argument. A
            // value with no matching field, or a field without a Description attribute, falls back
            // to ToString().
            foreach (FieldInfo f in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (f.GetValue(null).Equals(value))
                {
                    DescriptionAttribute[] da = (DescriptionAttribute[])f.GetCustomAttributes(typeof(DescriptionAttribute), false);
                    if (da.Length > 0)
                    {
                        return da[0].Description;
                    }
                }
            }
            return value.ToString();
        }

        /// <summary>
        /// 整数数组转为"1,2,3"，用于IN列表
        /// </summary>
        public static string ArrayToString(int[] intArray)
        {
            return LocalShopHelper.productHome.ArrayToString(intArray);
        }

        /// <summary>
        /// 只允许输入数字和控制键
        /// </summary>
        public static void TOBJnoDOt(KeyPressEventArgs e)
        {
            // Digits and control characters such as Backspace pass. Everything else, including '.'
            // and '-', is swallowed by setting Handled.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 全角转半角
        /// </summary>
        public static string ConverCBj(string str)
        {
            char[] c = str.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // The full-width space becomes an ordinary space, and characters strictly between
                // 65280 and 65375 shift down by 65248, e.g. full-width 'Ａ' 65313 → 65 'A'. A null
                // string throws.
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                }
                else if (c[i] > 65280 && c[i] < 65375)
                {
                    c[i] = (char)(c[i] - 65248);
                }
            }
            return new string(c);
        }
    }
}
