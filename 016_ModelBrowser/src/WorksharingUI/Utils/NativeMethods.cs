/*
 * Declares user32 calls that read and rewrite a window's style bits and enable or disable a
 * window, plus the style index and bit they use.
 */
using System;
using System.Runtime.InteropServices;

namespace ModelBrowser.WorksharingUI.Utils
{
    /// <summary>
    /// Win32 window calls used by the worksharing dialogs.
    /// </summary>
    internal static class NativeMethods
    {
        public const int GWL_STYLE = -16;
        /// <summary>
        /// Window style bit for the title-bar system menu, read and written through the GWL_STYLE
        /// value.
        /// </summary>
        public const int WS_SYSMENU = 0x80000;

        [DllImport("user32.dll", SetLastError = true)]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool EnableWindow(IntPtr hWnd, [MarshalAs(UnmanagedType.Bool)] bool bEnable);
    }
}
