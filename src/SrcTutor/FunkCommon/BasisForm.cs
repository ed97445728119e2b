/*
 * Provides a borderless form that draws a dark gray frame and can be dragged with the left mouse
 * button inside its MDI parent. Dragging starts only after the pointer has moved beyond a
 * DPI-scaled tolerance. OnMouseDown, OnMouseMove and OnMouseUp share the grab point, the press
 * location and the started flag, so a drag needs a press on this form first. When IsResizable is
 * set, WndProc answers the Windows hit-test message with edge, corner, caption or client codes,
 * using the position class ReSize returns for the cursor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonLib.Log;
using MisaTor;

namespace FunkCommon
{
    /// <summary>
    /// Zur gemeinsamen Nutzung von Richtfunk und Seefunkgeräten</summary>
    public class BasisForm : Form
    {
        #region static things
        private static readonly ILog Log = LogManager.GetLogger("FunkCommon.BasisForm");
        private static readonly Pen borderPan = new Pen(Brushes.DarkGray, 2);

        /// <summary>
        /// Win32 hit-test result codes that WndProc returns so Windows treats the borderless form's
        /// edges, corners and top strip like a normal window frame.
        /// </summary>
        private static readonly IntPtr HTCLIENT = (IntPtr)1;
        private static readonly IntPtr HTCAPTION = (IntPtr)2;
        private static readonly IntPtr HTLEFT = (IntPtr)10;
        private static readonly IntPtr HTRIGHT = (IntPtr)11;
        private static readonly IntPtr HTTOP = (IntPtr)12;
        private static readonly IntPtr HTTOPLEFT = (IntPtr)13;
        private static readonly IntPtr HTTOPRIGHT = (IntPtr)14;
        private static readonly IntPtr HTBOTTOM = (IntPtr)15;
        private static readonly IntPtr HTBOTTOMLEFT = (IntPtr)16;
        private static readonly IntPtr HTBOTTOMRIGHT = (IntPtr)17;

        #endregion

        /// <summary>
        /// Holds the negated press point inside the form, so adding it to a cursor position keeps
        /// that grab point under the cursor while dragging.
        /// </summary>
        private Point mouseposition;
        private Point lastMouse;
        private bool isMouseDown;
        /// <summary>
        /// Set once the drag threshold is first exceeded, so later small movements keep moving the
        /// form instead of being ignored again.
        /// </summary>
        private bool started;

        private System.ComponentModel.IContainer components;

        public bool IsResizable { get; set; }

        public bool ShouldShowWithoutActivation { get; set; }

        /// <summary>
        /// Always returns true, whatever ShouldShowWithoutActivation holds, so showing this form
        /// does not activate it.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get
            {
                return true;
            }
        }

        protected ReSize resize = new ReSize();
        /// <summary>
        /// Reads the horizontal DPI of the screen device context on every access and hides
        /// Control.DeviceDpi.
        /// </summary>
        public new int DeviceDpi { get { using (var g = Graphics.FromHwnd(IntPtr.Zero)) return (int)g.DpiX; } } // Mono hat Control.DeviceDpi nicht
        /// <summary>
        /// Scales a 96-dpi value with integer math, multiplying before dividing: at 144 dpi, 8
        /// becomes 8*144/96 = 12; at 120 dpi, 10 becomes 1200/96 = 12.5, truncated to 12.
        /// </summary>
        public new int LogicalToDeviceUnits(int value) { return value * DeviceDpi / 96; }

        public BasisForm()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                e.Graphics.DrawRectangle(borderPan, 0, 0, Width, Height);
            }

            catch (Exception ex)
            {
                // A failing border draw is only logged, so the paint cycle continues.
                Log.Warn("OnPaint", ex);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            started = false;
            isMouseDown = true;
            mouseposition = new Point(-e.X, -e.Y);
            lastMouse = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Moves are handled only between a press and a release on this form, and only when the
            // form is an MDI child, because the new location is computed relative to MdiParent.
            if (!isMouseDown) return;
            if (MdiParent == null) return;

            // Distance from the press point; at 96 dpi the tolerance is 8, so a 9-pixel move on
            // either axis starts the drag.
            Point tmp = new Point(lastMouse.X - e.Location.X, lastMouse.Y - e.Location.Y);
            int toleranz = LogicalToDeviceUnits(8);

            if (e.Button == MouseButtons.Left)
            {
                if (started || Math.Abs(tmp.X) > toleranz || Math.Abs(tmp.Y) > toleranz)
                {
                    started = true;
                    if (Cursor != Cursors.SizeAll)
                    {
                        Cursor = Cursors.SizeAll;
                    }

                    Point mp = MousePosition;
                    // Estimated height above the parent's client area; at 96 dpi with
                    // MenuBarOffset 0 it is 57, at 144 dpi it is 85 - 4 = 81.
                    int menuHoehe = LogicalToDeviceUnits(57) + BasisGeraet.MenuBarOffset + (DeviceDpi > 96 ? -4 : 0);
                    // Estimated frame width: 10 at 96 dpi, 15 - 2 = 13 at 144 dpi.
                    int rahmenBreite = LogicalToDeviceUnits(10) + (DeviceDpi > 96 ? -2 : 0);
                    // Example at 96 dpi, offset 0: cursor (500,400), parent at (100,50), grab
                    // point (20,10) gives (500-100-10-20, 400-50-57-10) = (370,283).
                    mp = new Point(mp.X - MdiParent.Location.X - rahmenBreite, mp.Y - MdiParent.Location.Y - menuHoehe);
                    mp.Offset(mouseposition.X, mouseposition.Y);
                    Location = mp;
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing ends the drag, so the next move needs a new press.
            isMouseDown = false;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// FunkgeraeteForm ist nicht in der Form, Rand zu machen. Der IDockableForm ist ja hier auch als FEstergröße reingedockt.
        /// Form ist fest, Sizegrips auszublenden.
        /// Fenster soll ja auf beiden Seiten in der Größe angepasst werden können.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (IsResizable)
            {
                // The hit-test lParam packs screen x and y in its low and high words; casting to
                // short keeps negative coordinates, such as monitors left of or above the primary
                // one.
                int lParamL = (short)(m.LParam.ToInt64() & 0xFFFFL);
                int lParamH = (short)((m.LParam.ToInt64() & 0xFFFF0000L) >> 16);
                Point mp = PointToClient(new Point(lParamL, lParamH));

                // 0x84 is WM_NCHITTEST; other messages go straight to the base.
                if (m.Msg == 0x84)
                {
                    // Each code from ReSize maps to one hit-test value; any code not listed falls
                    // through to base.WndProc.
                    switch (resize.getMosuePosition(mp, this))
                    {
                        case "l":
                            m.Result = HTLEFT;
                            return;
                        case "r":
                            m.Result = HTRIGHT;
                            return;
                        case "a":
                            m.Result = HTTOP;
                            return;
                        case "la":
                            m.Result = HTTOPLEFT;
                            return;
                        case "ra":
                            m.Result = HTTOPRIGHT;
                            return;
                        case "u":
                            m.Result = HTBOTTOM;
                            return;
                        case "lu":
                            m.Result = HTBOTTOMLEFT;
                            return;
                        case "ru":
                            m.Result = HTBOTTOMRIGHT;
                            return;
                        case "": //nichts gemacht - im Rohr
                            // Away from the edges, the top 32 client pixels act as a caption, so
                            // Windows moves the window from there; everything below stays client
                            // area.
                            m.Result = mp.Y < 32 ? HTCAPTION : HTCLIENT;
                            return;
                    }
                }
            }

            base.WndProc(ref m);
        }


        protected override void OnResizeBegin(EventArgs e)
        {
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Empty hook for derived forms to react to a new screen DPI.
        /// </summary>
        public virtual void OnScreenDpiChanged(int dpi)
        { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BasisForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(522, 77);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BasisForm";
            this.ShowInTaskbar = false;
            this.Text = "BasisUkwFunkGeraet";
            this.ResumeLayout(false);
        }
    }
}
