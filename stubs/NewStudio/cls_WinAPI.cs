// Stand-in for the Win32 calls of New_Studio.cls_WinAPI (gdi32, shell32, kernel32), which this machine lacks.
// No printer DCs, shell printer windows, raster operations or Windows device files exist here: each call
// answers as Win32 does when it fails (false, 0, IntPtr.Zero, INVALID_HANDLE_VALUE). The callers go on
// without the rubber-band outline (the area is drawn on the next repaint), the queue window or the device.
using System;

namespace New_Studio
{
    internal static class cls_WinAPI
    {
        public static bool DeleteDC(IntPtr hdc)
        {
            return false;
        }

        /// <summary>0: プリンタのキュー画面 1: プロパティ</summary>
        public static bool SHInvokePrinterCommand(IntPtr hwnd, uint uAction, string lpBuf1, string lpBuf2, bool fModal)
        {
            return false;
        }

        public static int SetROP2(IntPtr hdc, int fnDrawMode)
        {
            return 0;
        }

        public static IntPtr CreatePen(int fnPenStyle, int nWidth, int crColor)
        {
            return IntPtr.Zero;
        }

        public static IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj)
        {
            return IntPtr.Zero;
        }

        public static bool Rectangle(IntPtr hdc, int nLeftRect, int nTopRect, int nRightRect, int nBottomRect)
        {
            return false;
        }

        public static bool DeleteObject(IntPtr hObject)
        {
            return false;
        }

        /// <summary>INVALID_HANDLE_VALUE: LPT や USB のデバイスはここにない</summary>
        public static IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile)
        {
            return new IntPtr(-1);
        }

        public static bool CloseHandle(IntPtr hObject)
        {
            return false;
        }
    }
}
