/*
 * Windows Forms user control that hosts one painted device. It paints the device onto itself and
 * forwards mouse events to it, with mouse leave and wheel mapped to the device's own handlers.
 * Stage, created in the constructor with scale factors of 1, is handed to the device whenever
 * PaintGeraet is set. Subclasses set PaintGeraet before calling Taste, which adds painted keys
 * that report how long they were held. The face is drawn as a vertical gradient when both face
 * colors are set.
 */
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
        private PaintDeviceBase paintGeraet;
        /// <summary>
        /// Setting the device passes it this control's Stage, so the device's Stage.Control is this
        /// control.
        /// </summary>
        protected PaintDeviceBase PaintGeraet
        {
            get { return paintGeraet; }
            set
            {
                paintGeraet = value;
                if (paintGeraet != null)
                    paintGeraet.Stage = Stage;
                Invalidate();
            }
        }
        private PaintBtnMarker paintRechts { get; set; }

        // Gestaltung: Text-Glättung, Farbverlauf der Frontplatte, Farbe und Schrift der Beschriftungen
        public System.Drawing.Text.TextRenderingHint TextRenderHint { get; set; } = System.Drawing.Text.TextRenderingHint.SystemDefault;
        public System.Drawing.Color FaceColorTop { get; set; } = System.Drawing.Color.Empty;
        public System.Drawing.Color FaceColorBottom { get; set; } = System.Drawing.Color.Empty;
        public System.Drawing.Color LblColor { get; set; } = System.Drawing.Color.Black;
        public System.Drawing.Font LblFontDisplay { get; set; }

        public PaintUserControl()
        {
            Stage = new StageData(this) { ScaleFaktor = 1f, PerfScaleFaktor = 1f };
            // Double buffering draws off screen first, which avoids flicker when the whole panel
            // redraws.
            DoubleBuffered = true;
        }

        /// <summary>
        /// Taste an (x, y) auf dem PaintGeraet: beim Loslassen wird <paramref name="raise"/> mit der Zeit ausgelöst, die sie gedrückt war
        /// </summary>
        protected PaintButton Taste(int x, int y, System.Drawing.Bitmap bild, Action<TimedEventArgs> raise)
        {
            // Each key captures its own downTicks, so each key times its own press. The duration
            // is the tick difference in milliseconds: down at 1000 and up at 1350 give 350.
            // PaintGeraet must be set before this call.
            PaintButton taste = new PaintButton(bild, null, new System.Drawing.Point(x, y));
            int downTicks = 0;
            taste.MouseDown += b => downTicks = Environment.TickCount;
            taste.MouseUp += b => raise(new TimedEventArgs(Environment.TickCount - downTicks));
            PaintGeraet.Controls.Add(taste);
            return taste;
        }

        public virtual void OnScreenDpiChanged(int dpi)
        {
            // 96 dpi is scale 1, so 144 dpi gives 1.5.
            Stage.ScaleFaktor = dpi / 96f;
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // If either face color is empty or the height is zero, the normal background is used.
            // The 90° angle runs the gradient from top to bottom.
            if (FaceColorTop.IsEmpty || FaceColorBottom.IsEmpty || ClientRectangle.Height == 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, FaceColorTop, FaceColorBottom, 90f))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TextRenderingHint = TextRenderHint;
            // The device is painted after the background, with the chosen text hint applied to the
            // same Graphics.
            PaintGeraet?.OnPaint(e.Graphics);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            PaintGeraet?.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            PaintGeraet?.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            PaintGeraet?.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Mouse leave has no position, so the device gets an event with no button at (-1, -1).
            PaintGeraet?.OnMouseLeave(new MouseEventArgs(MouseButtons.None, 0, -1, -1, 0));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // OnMouseWheal is the device's wheel handler.
            PaintGeraet?.OnMouseWheal(e);
        }
    }

    /// <summary>
    /// Markierung neben einer Taste
    /// </summary>
    public class PaintBtnMarker : PaintImage
    {
        public PaintBtnMarker(System.Drawing.Image image, System.Drawing.Point location) : base(image, location)
        {
        }
    }

    /// <summary>
    /// Per-control data: the hosting control, the scale factors, a debug flag and a cursor.
    /// </summary>
    public class StageData
    {
        public StageData(Control control)
        {
            Control = control;
        }

        public float ScaleFaktor { get; set; }
        public float PerfScaleFaktor { get; set; }
        public Control Control { get; private set; }
        public bool IsDebug { get; set; }
        public Cursor Cursor { get; set; }
    }
}
