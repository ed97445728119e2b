using MisaTor.PaintControls.Basics;
using CommonLib.Log;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using MisaTor.Advanced;

namespace MisaTor.PaintControls
{
    public class PaintUserControl : TouchUserControl, IFunkControl
    {
        private static readonly ILog log = Logger.GetLogger();

        [DllImport("user32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
        protected static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        public StageData Stage { get; protected set; }
        protected PaintDeviceBase PaintGeraet { get; set; }
        private PaintBtnMarker paintRechts { get; set; }
    }

    public class StageData
    {
        public float ScaleFaktor { get; set; }
        public float PerfScaleFaktor { get; set; }
        public Control Control { get; private set; }
        public bool IsDebug { get; set; }
        public Cursor Cursor { get; set; }
    }
}
