/*
 * Holds the process-wide DPI state in static fields and declares the Windows calls that read or
 * set it: SHCore for the process DPI awareness mode, and GDI and user32 for creating, querying and
 * releasing device contexts. ScreenDpi and CurrentDpi only return their private fields. The two
 * screen flags derive from ScreenDpi by comparing it with eScreenDpiValues. Subscribers learn of a
 * screen DPI change through the public ScreenDpiChanged event.
 */
using System;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CommonLib.Generics
{
    public static class DpiAwareness
    {
        static readonly Log.ILog _log = Log.LogManager.MakeLogger();

        /// <summary>
        /// Values follow the Windows process DPI awareness modes; implicit numbering makes
        /// SystemAware 1 and PerMonitorAware 2.
        /// </summary>
        enum ProcessDpiAwareness : int
        {
            Unaware = 0,
            SystemAware

            ,
            PerMonitorAware
        }

        [DllImport("SHCore.dll", SetLastError = true)]
        static extern bool SetProcessDpiAwareness(ProcessDpiAwareness p);

        [DllImport("SHCore.dll", SetLastError = true)]
        static extern void GetProcessDpiAwareness(IntPtr p, out ProcessDpiAwareness da);

        [DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hDC, DeviceCapability nIndex);

        /// <summary>
        /// Index values for GetDeviceCaps: the LogPixels pair gives dots per inch, and the Res
        /// pairs give the logical and desktop resolution in pixels.
        /// </summary>
        enum DeviceCapability : int
        {
            LogPixelsX = 88,
            LogPixelsY = 90,
            VertRes = 10,
            DesktopVertRes = 117,
            HorzRes = 8,
            DesktopHorzRes = 118,
        }

        const bool logging = false;

        /// <summary>
        /// Das Hauptfenster der Anwendung.
        /// </summary>
        public static IntPtr	MainWindowHandle;

        /// <summary>
        /// Wird gerufen wenn sich der DPI-Wert des Bildschirms ändert.
        /// </summary>
        public static event Action<int> ScreenDpiChanged;

        static Action<int>	_screenDpiChangedInternal;
        static float		_scaleFactor;
        static int			_currentDpi;
        static int			_screenDpi;

        /// <summary>
        /// Signalisiert, dass der DpiAwareness-Modus gerade aktiv ist.
        /// </summary>
        public static bool IsActive { get; set; }

        /// <summary>
        /// Der aktuell verwendete Skalierungswert.
        /// </summary>
        public static int CurrentDpi { get { return _currentDpi; } }

        /// <summary>
        /// True for any value above eScreenDpiValues.Default, while IsOn4kScreen needs an exact
        /// match with Screen4k.
        /// </summary>
        public static bool IsScreenDpiHigh { get { return ScreenDpi > (int)eScreenDpiValues.Default; } }
        public static bool IsOn4kScreen { get { return ScreenDpi == (int)eScreenDpiValues.Screen4k; } }

        /// <summary>
        /// Die gerade wirkende Skalierung des Bildschirms.
        /// </summary>
        public static int ScreenDpi { get { return _screenDpi; } }


        [DllImport("gdi32.dll")]
        public static extern Boolean DeleteDC([In] IntPtr hdc);

        [DllImport("gdi32.dll", EntryPoint = "CreateDC")]
        static extern IntPtr CreateDC(string strDriver, string strDevice, string strOutput, IntPtr pData);

        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        static extern Int32 ReleaseDC(IntPtr hWnd, IntPtr hDC);
    }
}
