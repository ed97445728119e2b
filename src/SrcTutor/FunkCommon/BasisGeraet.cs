/*
 * Serves as the base window for radio devices: a borderless, double-buffered form with a close
 * button and a pin button, each present as both a CommonButton and an IconicButton. While not
 * pinned, the window can be dragged inside its MDI parent and, if IsResizable, resized from the
 * bottom-right corner through WndProc hit testing, with a grip image painted there. Pinning
 * through IstFixiert blocks dragging and resizing and swaps the pin images. The shadowing Visible
 * property re-raises the size events when the window is shown so the buttons are laid out again.
 * The insideWndProcMethod flag suppresses VisibleChanged while a window message is being
 * processed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLib;
using CommonLib.Attributes;
using CommonLib.Log;
using MisaTor;
using MisaTor.Advanced;
using MisaTor.PaintControls.Basics;
using FunkCommon.Properties;

namespace FunkCommon
{
    /// <summary>
    /// Zur gemeinsamen Nutzung von Richtfunk und Seefunkgeräten</summary>
    public class BasisGeraet : Form
    {
        #region static things

        private static readonly ILog Log = LogManager.GetLogger("FunkCommon.BasisGeraet");

        private static readonly Pen borderPan = new Pen(Brushes.DarkGray, 2);

        private static readonly IntPtr HTCLIENT = (IntPtr)1;
        private static readonly IntPtr HTCAPTION = (IntPtr)2;
        /// <summary>
        /// Value 17 is the Win32 bottom-right hit-test code; WndProc returns it for the "ru" case,
        /// matching the grip painted in that corner.
        /// </summary>
        private static readonly IntPtr HTTOPRIGHT = (IntPtr)17;

        #endregion

        /// <summary>
        /// Backing field of IstFixiert; while true, mouse dragging, corner resizing and the grip
        /// image are all disabled.
        /// </summary>
        private bool fixiert;
        public int ScaleFaktor;

        private Point _mouseposition;
        private Point _lastMouse;
        private bool _isMouseDown;
        private bool _started;

        private IContainer components;
        protected CommonButton cbtnSchliessen;
        protected CommonButton cbtnPinNadel;
        private HelpProvider helpProvider;
        protected IconicButton ibtnClose;
        protected IconicButton ibtnPinNadel;

        /// <summary>
        /// Import of the user32 MoveWindow function; SetLastError lets callers read the Win32 error
        /// after a false result.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
        public static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        /// <summary>
        /// Static, so one value is shared by every window; it is added to the menu height in the
        /// drag calculations here and in BasisForm.
        /// </summary>
        public static int MenuBarOffset { get; set; }
        /// <summary>
        /// Selects the "Secondary" suffix in Kennung, and derived UKW devices skip handset
        /// registration when it is true.
        /// </summary>
        public virtual bool IsSecondary { get; set; }

        public bool IsResizable { get; set; }

        public virtual Size InitialSize { get; protected set; }

        protected ReSize resize = new ReSize();
        public new int DeviceDpi { get { using (var g = Graphics.FromHwnd(IntPtr.Zero)) return (int)g.DpiX; } } // Mono hat Control.DeviceDpi nicht
        public new int LogicalToDeviceUnits(int value) { return value * DeviceDpi / 96; }

        public BasisGeraet()
        {
            InitializeComponent();

            // Painting goes through an off-screen buffer, which reduces flicker while the window
            // is dragged.
            DoubleBuffered = true;

            // The designer leaves the button pictures null, so the images are assigned here after
            // InitializeComponent.
            cbtnSchliessen.CommonPicture = CommonLibRes.icon_kreuz;
            cbtnSchliessen.DownPicture = CommonLibRes.icon_kreuz;
            cbtnSchliessen.BringToFront();

            ibtnClose.ImageUp = FunkCommonRes.crossBlack;
            ibtnClose.ImageOver = FunkCommonRes.crossRed;
            cbtnPinNadel.BringToFront();

            // Runs the setter, not only the field, so the pin buttons receive their unpinned
            // images, which the designer leaves null.
            IstFixiert = false;
            helpProvider.SetHelpString(ibtnPinNadel, FunkCommonRes.STR_HelpPinNadel);

            MenuIcons = new IconPack(FunkCommonRes.M505FreeWork, FunkCommonRes.M505Aufgaben, FunkCommonRes.funkgeraetI, FunkCommonRes.funkgeraetII);

            // Above 96 dpi the iconic buttons get a fixed 24x24 size and the HD cross images
            // instead of the 16x16 designer size.
            if (IsDpiHigh)
            {
                ibtnClose.Size = new Size(24, 24);
                ibtnClose.ImageUp = FunkCommonRes.crossBlackHd;
                ibtnClose.ImageOver = FunkCommonRes.crossRedHd;
                ibtnPinNadel.Size = new Size(24, 24);
            }
        }


        public virtual void Highlite(string data)
        {
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // While WndProc is running, the base call is skipped, so the VisibleChanged event is
            // not raised for visibility changes that happen during message processing.
            if (!insideWndProcMethod)
            {
                base.OnVisibleChanged(e);
            }
        }

        /// <summary>
        /// Fixiert die Fenster Position auf die Aktuelle Position
        /// </summary>
        public bool IstFixiert
        {
            get
            {
                return fixiert;
            }
            set
            {
                // Images are chosen by DeviceDpi at the moment of setting: pinned uses one image
                // for both up and hover, unpinned has a separate hover image.
                fixiert = value;

                if (fixiert)
                {
                    ibtnPinNadel.ImageUp = ibtnPinNadel.ImageOver =
                        DeviceDpi > 96 ? FunkCommonRes.pinOnHd : FunkCommonRes.pinOn;

                    cbtnPinNadel.CommonPicture =
                    cbtnPinNadel.DownPicture = CommonLibRes.icon_pinnadeldown;

                }
                else
                {
                    ibtnPinNadel.ImageUp =
                        DeviceDpi > 96 ? FunkCommonRes.pinOffHd : FunkCommonRes.pinOff;

                    ibtnPinNadel.ImageOver =
                        DeviceDpi > 96 ? FunkCommonRes.pinOffHdOver : FunkCommonRes.pinOffOver;

                    cbtnPinNadel.CommonPicture =
                        cbtnPinNadel.DownPicture = CommonLibRes.icon_pinnadelup;


                }

            }
        }

        /// <summary>
        /// Informationen über das Funkgerätemodell.
        /// </summary>
        public FunkModel ModelInfo { get; set; }

        /// <summary>
        /// Eindeutige Kennung des Fensters
        /// </summary>
        public string Kennung
        {
            // Uses the runtime type name; an instance of BasisUkwFunkGeraet that is not secondary
            // yields "BasisUkwFunkGeraet_Primary".
            get { return GetType().Name + "_" + (!IsSecondary ? "Primary" : "Secondary"); }
        }

        /// <summary>
        /// Die Icons im Menü auf dem Kraftwerksmonitor
        /// </summary>
        public virtual IconPack MenuIcons { get; protected set; }

        /// <summary>
        /// The base always reports false and ignores assignments; derived devices override both
        /// accessors.
        /// </summary>
        public virtual bool IsOwnNumberVisible { get { return false; } set {} }

        public virtual bool IsCallSignVisible { get { return false; } set {} }

        public virtual void Scale(int faktor)
        {
            //Basis-Funktion mach nichts.
        }

        private void ibtnClose_Click(object sender, EventArgs e)
        {
            // Routes through the overridable OnCloseButtonClicked, whereas the CommonButton close
            // handler hides directly.
            OnCloseButtonClicked();
        }

        protected virtual void OnCloseButtonClicked()
        {
            Hide();
        }

        protected void cbtnSchliessen_MyMouseClickedEvent(object sender, EventArgs e)
        {
            Hide();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            try
            {
                e.Graphics.DrawRectangle(borderPan, 0, 0, Width, Height);

                // The grip is drawn 14 unscaled pixels from the bottom-right corner, where the
                // "ru" hit test allows resizing.
                if (IsResizable && !IstFixiert)
                    e.Graphics.DrawImage(FunkCommonRes.GripSizer, Width - 14, Height - 14);
            }
            catch (Exception ex)
            {
                Log.Warn("OnPaint", ex);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The window comes to the front before the pin check, so clicking a pinned window
            // still raises it.
            BringToFront();
            if (IstFixiert) return;

            _started = false;
            _isMouseDown = true;
            // Negated press point; adding it to the cursor position keeps the grab point under the
            // cursor.
            _mouseposition = new Point(-e.X, -e.Y);
            _lastMouse = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Mouse events generated from touch input are ignored, so touch does not drag the
            // window through this path.
            if (TouchUtils.IsMouseEventFromTouch())
                return;

            if (!_isMouseDown) return;
            if (IstFixiert) return;

            if (MdiParent == null)
            {
                return;
            }

            Point tmp = new Point(_lastMouse.X - e.Location.X, _lastMouse.Y - e.Location.Y);
            int toleranz = LogicalToDeviceUnits(8);

            if (e.Button == MouseButtons.Left)
            {
                if (_started || Math.Abs(tmp.X) > toleranz || Math.Abs(tmp.Y) > toleranz)
                {
                    _started = true;
                    Cursor = Cursors.SizeAll;
                    Point mp = MousePosition;
                    // At 96 dpi with MenuBarOffset 0 this is 51, at 144 dpi it is 76; the frame
                    // width is 5 at 96 dpi and 7 at 144 dpi.
                    int menuHoehe = LogicalToDeviceUnits(51) + MenuBarOffset;
                    int rahmenBreite = LogicalToDeviceUnits(5);
                    // Example at 96 dpi, offset 0: cursor (500,400), parent (100,50), grab (20,10)
                    // gives (500-100-5-20, 400-50-51-10) = (375,289).
                    mp = new Point(mp.X - MdiParent.Location.X - rahmenBreite, mp.Y - MdiParent.Location.Y - menuHoehe);
                    mp.Offset(_mouseposition.X, _mouseposition.Y);
                    Location = mp;
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // When pinned, the release returns early and leaves the drag state and cursor as they
            // are.
            if (IstFixiert) return;

            _isMouseDown = false;
            Cursor = Cursors.Default;
            // The parent repaints the area the window has left.
            MdiParent?.Refresh();

        }

        private void ibtnPinNadel_Click(object sender, EventArgs e)
        {
            // Both pin buttons toggle the same state; Invalidate repaints so the grip image
            // appears or disappears.
            IstFixiert = !IstFixiert;
            Invalidate();
        }

        private void cbtnPinNadel_MyMouseClickedEvent(object sender, EventArgs e)
        {
            IstFixiert = !IstFixiert;
            Invalidate();
        }


        public virtual string GetIndividualNumber()
        {
            // Returns a new GUID on each call, so the value differs between calls;
            // BasisUkwFunkGeraet overrides this with the MMSI.
            return System.Guid.NewGuid().ToString();
        }

        protected bool IsDpiHigh
        {
            get
            {
                return this.DeviceDpi > 96;
            }
        }

        /// <summary>
        /// True only while WndProc runs; the finally block resets it even on early returns or
        /// exceptions.
        /// </summary>
        bool insideWndProcMethod;

        protected override void WndProc(ref Message m)
        {
            try
            {
                insideWndProcMethod = true;
                // Hit testing is taken over only for resizable windows that are not pinned.
                if (IsResizable && !IstFixiert)
                {
                    // The low and high words of lParam are screen x and y; the short cast keeps
                    // negative coordinates on monitors left of or above the primary one.
                    int lParamL = unchecked((short)(m.LParam.ToInt64() & 0xFFFFL));
                    int lParamH = unchecked((short)((m.LParam.ToInt64() & 0xFFFF0000L) >> 16));
                    Point mp = PointToClient(new Point(lParamL, lParamH));
                    if (m.Msg == 0x84)
                    {
                        // Only "ru" and the empty code are handled; any other code goes to
                        // base.WndProc, so only the bottom-right corner resizes.
                        switch (resize.getMosuePosition(mp, this))
                        {
                            case "ru":
                                m.Result = (IntPtr)HTTOPRIGHT;
                                return;
                            case "": //nichts gemacht - im Rohr
                                // The top 32 pixels act as a caption for moving; the rest of the
                                // window is client area.
                                m.Result = mp.Y < 32 ? (IntPtr)HTCAPTION : (IntPtr)HTCLIENT;
                                return;
                        }
                    }
                }

                base.WndProc(ref m);
            }
            finally
            {
                insideWndProcMethod = false;
            }
        }


        protected override void OnResizeBegin(EventArgs e)
        {
            // All four buttons are hidden while resizing and shown again in OnResizeEnd.
            cbtnPinNadel.Visible = false;
            cbtnSchliessen.Visible = false;
            ibtnPinNadel.Visible = false;
            ibtnClose.Visible = false;
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);
            cbtnPinNadel.Visible = true;
            cbtnSchliessen.Visible = true;
            ibtnPinNadel.Visible = true;
            ibtnClose.Visible = true;
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            // Buttons are placed from the outer Width with a 5-unit margin; at 96 dpi, Width 522
            // and 16-pixel buttons put close at (501,5) and pin at (501,25).
            ibtnClose.Location = new Point(Width - LogicalToDeviceUnits(5) - ibtnClose.Width,
                LogicalToDeviceUnits(5));
            ibtnPinNadel.Location = new Point(Width - LogicalToDeviceUnits(5) - ibtnPinNadel.Width,
                ibtnClose.Height + LogicalToDeviceUnits(9));
        }

        protected void FocusIfPossible()
        {
            // Does nothing on a thread other than the UI thread, or when the window already has
            // focus.
            if (!InvokeRequired && !Focused)
                Focus();
        }

        public virtual void OnScreenDpiChanged(int dpi)
        {
            try
            {
                ibtnPinNadel.Cursor = MyCursors.Hand;
                ibtnClose.Cursor = MyCursors.Hand;

                // Forwards the new DPI only to direct child controls that implement IFunkControl;
                // nested controls are not visited here.
                foreach (var item in Controls)
                {
                    (item as MisaTor.PaintControls.IFunkControl)?.OnScreenDpiChanged(dpi);
                }
            }
            catch (Exception e)
            {
                // Errors from any child are logged and stop the remaining children from being
                // notified.
                Log.Error(e);
            }
        }

        /// <summary>
        /// Hides Control.Visible without overriding it, so code using a Control or Form reference
        /// bypasses this logic.
        /// </summary>
        public bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                // Assigning the current value does nothing; on becoming visible, both size events
                // are raised so OnClientSizeChanged re-places the buttons.
                if (value != Visible)
                {
                    base.Visible = value;

                    if (value)
                    {
                        OnSizeChanged(EventArgs.Empty);
                        OnClientSizeChanged(EventArgs.Empty);
                    }
                }
            }
        }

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
            this.helpProvider = new HelpProvider();
            this.ibtnClose = new IconicButton();
            this.cbtnPinNadel = new CommonButton();
            this.cbtnSchliessen = new CommonButton();
            this.ibtnPinNadel = new IconicButton();
            ((ISupportInitialize)(this.ibtnClose)).BeginInit();
            ((ISupportInitialize)(this.ibtnPinNadel)).BeginInit();
            this.SuspendLayout();
            // 
            // ibtnClose
            // 
            this.ibtnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ibtnClose.BackColor = Color.WhiteSmoke;
            this.ibtnClose.BorderStyle = BorderStyle.FixedSingle;
            this.ibtnClose.Cursor = MyCursors.Hand;
            this.ibtnClose.ImageDown = null;
            this.ibtnClose.ImageOver = null;
            this.ibtnClose.ImageUp = null;
            this.ibtnClose.Location = new Point(475, 12);
            this.ibtnClose.Name = "ibtnClose";
            this.ibtnClose.Size = new Size(16, 16);
            this.ibtnClose.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ibtnClose.TabIndex = 45;
            this.ibtnClose.TabStop = false;
            this.ibtnClose.Click += new EventHandler(this.ibtnClose_Click);
            // 
            // cbtnPinNadel
            // 
            this.cbtnPinNadel.CommonPicture = null;
            this.cbtnPinNadel.Cursor = Cursors.Hand;
            this.cbtnPinNadel.DownPicture = null;
            this.cbtnPinNadel.IsEnabled = true;
            this.cbtnPinNadel.IsPowerButton = true;
            this.cbtnPinNadel.IsSelectable = false;
            this.cbtnPinNadel.LightSetting = default(LightSettings);
            this.cbtnPinNadel.Location = new Point(497, 27);
            this.cbtnPinNadel.MyBackColor = SystemColors.Desktop;
            this.cbtnPinNadel.Name = "cbtnPinNadel";
            this.cbtnPinNadel.PictureBoxBgColor = SystemColors.Desktop;
            this.cbtnPinNadel.PictureBoxSize = new Size(11, 11);
            this.cbtnPinNadel.ShownAsPushed = true;
            this.cbtnPinNadel.Size = new Size(11, 11);
            this.cbtnPinNadel.StartLocation = new Point(-100, -100);
            this.cbtnPinNadel.StartSize = new Size(11, 11);
            this.cbtnPinNadel.TabIndex = 44;
            this.cbtnPinNadel.MyMouseClickedEvent += new EventHandler(this.cbtnPinNadel_MyMouseClickedEvent);
            // 
            // cbtnSchliessen
            // 
            this.cbtnSchliessen.CommonPicture = null;
            this.cbtnSchliessen.Cursor = Cursors.Hand;
            this.cbtnSchliessen.DownPicture = null;
            this.cbtnSchliessen.IsEnabled = true;
            this.cbtnSchliessen.IsPowerButton = true;
            this.cbtnSchliessen.IsSelectable = false;
            this.cbtnSchliessen.LightSetting = default(LightSettings);
            this.cbtnSchliessen.Location = new Point(497, 12);
            this.cbtnSchliessen.MyBackColor = SystemColors.Desktop;
            this.cbtnSchliessen.Name = "cbtnSchliessen";
            this.cbtnSchliessen.PictureBoxBgColor = SystemColors.Desktop;
            this.cbtnSchliessen.PictureBoxSize = new Size(11, 11);
            this.cbtnSchliessen.ShownAsPushed = true;
            this.cbtnSchliessen.Size = new Size(11, 11);
            this.cbtnSchliessen.StartLocation = new Point(-100, -100);
            this.cbtnSchliessen.StartSize = new Size(11, 11);
            this.cbtnSchliessen.TabIndex = 44;
            this.cbtnSchliessen.MyMouseClickedEvent += new EventHandler(this.cbtnSchliessen_MyMouseClickedEvent);
            // 
            // ibtnPinNadel
            // 
            this.ibtnPinNadel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ibtnPinNadel.BackColor = Color.WhiteSmoke;
            this.ibtnPinNadel.BorderStyle = BorderStyle.FixedSingle;
            this.ibtnPinNadel.Cursor = MyCursors.Hand;
            this.ibtnPinNadel.ImageDown = null;
            this.ibtnPinNadel.ImageOver = null;
            this.ibtnPinNadel.ImageUp = null;
            this.ibtnPinNadel.Location = new Point(475, 34);
            this.ibtnPinNadel.Name = "ibtnPinNadel";
            this.ibtnPinNadel.Size = new Size(16, 16);
            this.ibtnPinNadel.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ibtnPinNadel.TabIndex = 45;
            this.ibtnPinNadel.TabStop = false;
            this.ibtnPinNadel.Click += new EventHandler(this.ibtnPinNadel_Click);
            // 
            // BasisGeraet
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(522, 77);
            this.ControlBox = false;
            this.Controls.Add(this.ibtnPinNadel);
            this.Controls.Add(this.ibtnClose);
            this.Controls.Add(this.cbtnPinNadel);
            this.Controls.Add(this.cbtnSchliessen);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BasisGeraet";
            this.ShowIcon = false;
            ((ISupportInitialize)(this.ibtnClose)).EndInit();
            ((ISupportInitialize)(this.ibtnPinNadel)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
