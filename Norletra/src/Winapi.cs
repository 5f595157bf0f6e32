using System;
using System.Runtime.InteropServices;

namespace Norletra
{
    /// <summary>
    /// Window calls of user32 for the capture window's full-screen mode.
    /// </summary>
    static class Winapi
    {
        const int SM_CXSCREEN = 0;
        const int SM_CYSCREEN = 1;
        static readonly IntPtr HWND_TOP = IntPtr.Zero;
        const int SWP_SHOWWINDOW = 0x0040;

        [DllImport("user32.dll")]
        static extern int GetSystemMetrics(int nIndex);

        [DllImport("user32.dll")]
        static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);

        /// <summary>
        /// Stretches the window over the whole screen, taskbar included.
        /// </summary>
        public static void SetWinFullScreen(IntPtr hwnd)
        {
            SetWindowPos(hwnd, HWND_TOP, 0, 0, GetSystemMetrics(SM_CXSCREEN), GetSystemMetrics(SM_CYSCREEN), SWP_SHOWWINDOW);
        }
    }
}
