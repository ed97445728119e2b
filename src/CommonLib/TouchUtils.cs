using System;
using System.Runtime.InteropServices;

namespace CommonLib
{
    /// <summary>
    /// Erkennt Mausereignisse, die Windows aus Touch-/Stifteingaben erzeugt (Signatur in GetMessageExtraInfo).
    /// </summary>
    public static class TouchUtils
    {
        private const long MI_WP_SIGNATURE = 0xFF515700;
        private const long SIGNATURE_MASK = 0xFFFFFF00;

        [DllImport("user32.dll")]
        private static extern IntPtr GetMessageExtraInfo();

        public static bool IsMouseEventFromTouch()
        {
            try
            {
                long extraInfo = GetMessageExtraInfo().ToInt64();
                return (extraInfo & SIGNATURE_MASK) == MI_WP_SIGNATURE;
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
        }
    }
}
