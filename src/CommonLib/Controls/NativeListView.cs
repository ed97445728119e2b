/*
 * A ListView subclass that keeps a shared and a per-instance back color and an invalidation
 * handler, declares an event hiding the base Invalidated, and imports uxtheme's SetWindowTheme.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CommonLib.Controls
{
    public class NativeListView : ListView
    {
        static Color _nativeBackColor;
        Color _newBackColor;
        EventHandler _invalidatedEventHandler;

        Color NativeBackColor { get; set; }

        public new event EventHandler Invalidated;

        [DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
        private static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);
    }
}
