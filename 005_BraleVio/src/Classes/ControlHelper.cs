using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BraleVio.Classes
{
    /// <summary>
    /// Suspends and resumes painting of a control through the Win32 WM_SETREDRAW message.
    /// </summary>
    public static class ControlHelper
    {
        private const Int32 WM_SETREDRAW = 0x000B;

        [DllImport("user32.dll")]
        public static extern Int32 SendMessage(IntPtr hWnd, Int32 wMsg, bool wParam, Int32 lParam);

        public static void SuspendDrawing(Control parent)
        {
            // Reading Handle creates the window handle if it does not exist yet.
            SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
        }

        public static void ResumeDrawing(Control parent)
        {
            // Re-enabling redraw does not repaint by itself, so Refresh follows to show changes
            // made while suspended.
            SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
            parent.Refresh();
        }
    }
}
