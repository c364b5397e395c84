// Stand-in for the gdi32/user32 layered-window calls of the splash screen. Mono has no gdi32
// entry points (they throw EntryPointNotFoundException), so these calls do nothing and the splash
// runs as an ordinary window painted by its controls.
using System;
using System.Drawing;

namespace AldaLia
{
    public static class NativeMethods
    {
        public struct Blendfunction
        {
            public byte BlendOp;
            public byte BlendFlags;
            public byte SourceConstantAlpha;
            public byte AlphaFormat;

            public Blendfunction(byte alpha)
            {
                BlendOp = 0;
                BlendFlags = 0;
                SourceConstantAlpha = alpha;
                AlphaFormat = 1;
            }
        }

        public static IntPtr GetDC(IntPtr hWnd) => IntPtr.Zero;

        public static IntPtr CreateCompatibleDC(IntPtr hdc) => IntPtr.Zero;

        public static IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj) => IntPtr.Zero;

        public static bool DeleteObject(IntPtr hObject) => true;

        public static bool DeleteDC(IntPtr hdc) => true;

        public static int ReleaseDC(IntPtr hWnd, IntPtr hDC) => 1;

        public static bool UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref Point pptDst, ref Size psize,
            IntPtr hdcSrc, ref Point pprSrc, int crKey, ref Blendfunction pblend, int dwFlags) => true;
    }
}
