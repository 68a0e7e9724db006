/*
 * Exposes four native window and region functions through public wrappers that test a platform
 * flag before each call, so callers need no platform checks of their own.
 */
using System;
using System.Runtime.InteropServices;

namespace LocalShopHelper.Tools
{
    /// <summary>
    /// user32/gdi32 调用。只在Windows上调用系统库；其它平台（Mono）上没有这些库，什么也不做，返回0。
    /// </summary>
    public class Win32
    {
        /// <summary>
        /// Evaluated once when the type initializes. Any PlatformID other than these two Windows
        /// values takes the no-op path.
        /// </summary>
        private static readonly bool isWindows = Environment.OSVersion.Platform == PlatformID.Win32NT
            || Environment.OSVersion.Platform == PlatformID.Win32Windows;

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern bool NativeReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int NativeSendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern int NativeCreateRoundRectRgn(int x1, int y1, int x2, int y2, int x3, int y3);

        [DllImport("user32.dll", EntryPoint = "SetWindowRgn")]
        private static extern int NativeSetWindowRgn(IntPtr hWnd, int hRgn, bool bRedraw);

        public static bool ReleaseCapture()
        {
            // Short-circuiting means the native function is not invoked off Windows, and the
            // result is false.
            return isWindows && NativeReleaseCapture();
        }

        public static int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam)
        {
            return isWindows ? NativeSendMessage(hWnd, msg, wParam, lParam) : 0;
        }

        public static int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int x3, int y3)
        {
            // Region handles travel as int. Off Windows this returns 0, and SetWindowRgn then
            // skips its call as well.
            return isWindows ? NativeCreateRoundRectRgn(x1, y1, x2, y2, x3, y3) : 0;
        }

        public static int SetWindowRgn(IntPtr hWnd, int hRgn, bool bRedraw)
        {
            return isWindows ? NativeSetWindowRgn(hWnd, hRgn, bRedraw) : 0;
        }
    }
}
