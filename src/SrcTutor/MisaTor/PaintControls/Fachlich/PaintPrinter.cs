/*
 * Simulated printer painted as a paper strip. Print splits text into lines and queues them. A
 * background worker takes lines off the queue one at a time, waits a fixed time per line and
 * appends each line to the paper list. After each line it asks the UI thread to repaint, and
 * OnPaint shows as many of the newest lines as fit, newest at the bottom. The paper list is locked
 * because the worker adds to it while painting reads it. Pitch and mode choose the font, which is
 * rebuilt on demand after either one changes.
 */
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
        /// <summary>
        /// 18000 ms per page of 66 lines gives 18000 / 66 = 272 ms per line in integer division.
        /// </summary>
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

        public bool IsPrinting => bgwPrint.IsBusy;
        public bool Select { get { return select; } private set { select = value; } }
        private bool isPower { get; set; }
        public ePitch Pitch { get { return pitch; } private set { pitch = value; currentFont = null; } }
        public eMode Mode { get { return mode; } private set { mode = value; currentFont = null; } }

        /// <summary>
        /// ausgeschaltet hört der Drucker nach der laufenden Zeile auf zu drucken
        /// </summary>
        public bool IsPower
        {
            get { return isPower; }
            set
            {
                isPower = value;
                Invalidate();
            }
        }
        public bool IsSecondary { get; set; }
        public bool SoundEnabled { get; set; }

        #endregion

        /// <summary>
        /// die gedruckten Zeilen auf dem Papier
        /// </summary>
        private readonly System.Collections.Generic.List<string> papier = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Anzahl der Zeilen einer Seite; eine Seite braucht PRINT_SPEED_MS
        /// </summary>
        private const int LinesPerPage = 66;

        public PaintPrinter(Rectangle rect)
        {
            Rect = rect;
            mainFont = new Font(FontFamily.GenericMonospace, 10f, GraphicsUnit.Point);
            printQueue = new ConcurrentQueue<string>();
            bgwPrint = new AbortableBgWorker();
            bgwPrint.DoWork += (s, e) => druckeWarteschlange();
            // Lines can be queued after the worker's last dequeue but while it still counts as
            // busy. Print does not start it then, so the worker restarts here, but only when the
            // printer is powered and selected.
            bgwPrint.RunWorkerCompleted += (s, e) => { if (isPower && select && !printQueue.IsEmpty && !bgwPrint.IsBusy) bgwPrint.RunWorkerAsync(); };
            isPower = true;
            select = true;
        }

        /// <summary>
        /// reiht den Text zum Drucken ein: jede Zeile (getrennt durch Zeilenumbruch oder VReturn) wird eine Druckzeile
        /// </summary>
        public void Print(string text)
        {
            // Carriage returns are dropped, then the text is split at newline or VReturn.
            // "A\r\nB¬C" becomes A, B and C. Null queues one empty line, and a trailing newline
            // adds an empty line.
            foreach (string zeile in (text ?? string.Empty).Replace("\r", string.Empty).Split('\n', VReturn))
                printQueue.Enqueue(zeile);
            // The worker is started only when it is not busy; a running worker picks up the new
            // lines itself.
            if (isPower && select && !bgwPrint.IsBusy)
                bgwPrint.RunWorkerAsync();
        }

        public void SetPitch(ePitch pitch)
        {
            Pitch = pitch;
            Invalidate();
        }

        public void SetMode(eMode mode)
        {
            Mode = mode;
            Invalidate();
        }

        private void druckeWarteschlange()
        {
            string zeile;
            // Power is checked before each line, so switching off stops after the current line and
            // leaves the rest queued.
            while (isPower && printQueue.TryDequeue(out zeile))
            {
                // Sleeping first spaces the lines evenly, including a wait before the first one.
                System.Threading.Thread.Sleep(PRINT_SPEED_MS / LinesPerPage);
                lock (papier)
                    papier.Add(zeile);
                currentLine = papier.Count;
                // Invalidate runs on the UI thread through BeginInvoke, and only when the hosting
                // control has a window handle, because BeginInvoke needs one.
                System.Windows.Forms.Control control = Stage?.Control;
                if (control != null && control.IsHandleCreated)
                    control.BeginInvoke((Action)Invalidate);
            }
        }

        /// <summary>
        /// Schrift nach Zeichenabstand (10, 12 oder 17 Zeichen je Zoll) und Druckart (NLQ fett, Utility normal, HSD dünn)
        /// </summary>
        private Font schrift()
        {
            // The font is built once and reused until the Pitch or Mode setter resets it to null.
            // At 17 cpi the size is 10 × 10 / 17 ≈ 5.9 points, and at 12 cpi about 8.3. Only NLQ
            // is bold.
            if (currentFont == null)
            {
                float cpi = pitch == ePitch.Pitch10 ? 10f : pitch == ePitch.Pitch12 ? 12f : 17f;
                currentFont = new Font(mainFont.FontFamily, mainFont.Size * 10f / cpi, mode == eMode.NLQ ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point);
            }
            return currentFont;
        }

        /// <summary>
        /// zeichnet das Papier mit den zuletzt gedruckten Zeilen (die neueste unten)
        /// </summary>
        public override void OnPaint(Graphics g)
        {
            if (!Visible)
                return;
            g.FillRectangle(Brushes.White, Rect);
            Font font = schrift();
            int zeilenHoehe = font.Height;
            // At least one line is shown, even if the area is shorter than a line.
            int sichtbar = Math.Max(1, Height / zeilenHoehe);
            // HSD prints gray, and a powered-off printer shows all its text light gray.
            Color farbe = mode == eMode.HSD ? Color.Gray : Color.Black;
            using (SolidBrush brush = new SolidBrush(isPower ? farbe : Color.LightGray))
            lock (papier)
            {
                firstLine = Math.Max(0, papier.Count - sichtbar);
                for (int i = firstLine; i < papier.Count; i++)
                    g.DrawString(papier[i], font, brush, Location.X + 2, Location.Y + (i - firstLine) * zeilenHoehe);
            }
            base.OnPaint(g);
        }
    }
}
