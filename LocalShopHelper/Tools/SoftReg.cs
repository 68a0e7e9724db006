/*
 * Registration number for this machine: the first 16 characters of the machine name's lowercase
 * MD5 hex, uppercased.
 */
using System;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// 软件注册信息
    /// </summary>
    public class SoftReg
    {
        /// <summary>
        /// 本机的注册号，由机器名得出，同一台机器不变
        /// </summary>
        public string getRNum()
        {
            return Util.MD5(Environment.MachineName).Substring(0, 16).ToUpper();
        }
    }
}
