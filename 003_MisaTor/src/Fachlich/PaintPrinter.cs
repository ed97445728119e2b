using CommonLib.Controls;
using CommonLib.Log;
using System;
using System.Collections.Concurrent;
using System.Drawing;

namespace MisaTor.PaintControls.Fachlich
{
    public class PaintPrinter : PaintDeviceBase<PrinterAction>
    {
        #region static

        private static readonly ILog log = Logger.GetLogger();
        private const int PRINT_SPEED_MS = 18000;
        public enum ePitch { Pitch10 = 0, Pitch12 = 1, Pitch17 = 2 }
        public enum eMode { NLQ = 0, Utility = 1, HSD = 2 }
        public const char VReturn = '¬';
        private static readonly Random rnd = new Random();

        #endregion

        private readonly AbortableBgWorker bgwPrint;
        private readonly ConcurrentQueue<string> printQueue;
        private readonly Font mainFont;
        private bool checkFehler;
        private int currentLine;
        private Image grafiken;
        private Image grafikenInvers, imgBanner, imgInactive;
        private int firstLine;
        private Font currentFont;
        private bool isBannerInvers;
        private bool isForced;
        private ePitch pitch;
        private eMode mode;
        private bool finish;
        private bool select;

        #region properties

        public bool IsPrinting { get; }
        public bool Select { get; private set; }
        private bool isPower { get; set; }
        public ePitch Pitch { get; private set; }
        public eMode Mode { get; private set; }

        public bool IsPower { get; set; }
        public bool IsSecondary { get; set; }
        public bool SoundEnabled { get; set; }

        #endregion
    }
}
