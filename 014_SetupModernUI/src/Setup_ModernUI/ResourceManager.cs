using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Setup_ModernUI
{
    /// <summary>
    /// Where Logger sends a message: Verbose goes to the engine's log, Trace also to a message box.
    /// </summary>
    enum LogTo
    {
        Verbose,
        Trace
    }

    /// <summary>
    /// The system's message box and display scale.
    /// </summary>
    static class ResourceManager
    {
        /// <summary>
        /// The Win32 message box: flags are MB_* values and the result is an ID* value (IDOK = 1).
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MessageBoxW", CharSet = CharSet.Unicode)]
        public static extern int MessageBox(IntPtr hWnd, string text, string caption, int flags);

        /// <summary>
        /// The display scale in percent: 96 dpi is 100. A new bitmap takes the display's
        /// resolution; unlike a Graphics of the screen, it opens no second X connection under
        /// Mono, which a freshly started Xvfb may drop while it resets after GDI+'s first one.
        /// </summary>
        public static int GetScalingFactor()
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            {
                return (int)Math.Round(bitmap.HorizontalResolution * 100 / 96);
            }
        }

        /// <summary>
        /// The smallest offered scale at or above the real one, so images are shrunk rather than
        /// blown up; the largest offered when the real scale is above them all. 100;125;200 at
        /// 150 gives 200, at 250 gives 200, at 100 gives 100.
        /// </summary>
        public static int GetBestScalingFactor(int[] scaleFactors, int iRealScalingFactor)
        {
            int iBest = 0;
            int iLargest = 0;
            foreach (int iScale in scaleFactors)
            {
                if (iScale >= iRealScalingFactor && (iBest == 0 || iScale < iBest))
                    iBest = iScale;
                if (iScale > iLargest)
                    iLargest = iScale;
            }

            return iBest != 0 ? iBest : iLargest;
        }
    }
}
