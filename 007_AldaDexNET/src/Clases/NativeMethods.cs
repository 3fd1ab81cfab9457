using System;
using System.Runtime.InteropServices;

namespace AldaDex.NET
{
    /// <summary>
    /// Windows API calls of the program.
    /// </summary>
    internal static class NativeMethods
    {
        private const int WM_APP = 0x8000;

        /// <summary>
        /// The window message that brings the program's window to the front when another copy
        /// of the program pings it. It is registered system-wide under the name "GO_ALDADEX", so
        /// every copy gets the same number; where user32 is missing (Mono on Linux) a private
        /// application message stands in.
        /// </summary>
        public static readonly int GO_ALDADEX = RegisterGoMessage();

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int RegisterWindowMessage(string lpString);

        /// <summary>
        /// Sends GO_ALDADEX to every top-level window, so the running copy comes to the front.
        /// False where the platform has no user32 (Mono on Linux).
        /// </summary>
        public static bool BroadcastGoMessage()
        {
            try
            {
                return PostMessage((IntPtr)HWND_BROADCAST, GO_ALDADEX, IntPtr.Zero, IntPtr.Zero);
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
            return false;
        }

        private const int HWND_BROADCAST = 0xffff;

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        private static int RegisterGoMessage()
        {
            int message = 0;
            try
            {
                message = RegisterWindowMessage("GO_ALDADEX");
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
            return message != 0 ? message : WM_APP + 1;
        }
    }
}
