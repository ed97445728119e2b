using System;
using System.Drawing;
using System.Windows.Forms;

namespace MisaTor
{
    /// <summary>
    /// Basis der Tasten und Drehknöpfe der Geräte (Designer-Steuerelemente).
    /// </summary>
    public class BaseButton : UserControl
    {
    }

    /// <summary>
    /// Taste mit einem Bild für "oben" (<see cref="CommonPicture"/>) und "gedrückt" (<see cref="DownPicture"/>).
    /// </summary>
    public class CommonButton : BaseButton
    {
        private readonly PictureBox pictureBox = new PictureBox();
        private Image commonPicture;
        private Image downPicture;
        private bool shownAsPushed;
        private bool isMouseDown;

        public event EventHandler MyMouseClickedEvent;

        public CommonButton()
        {
            pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox.MouseDown += (s, e) => OnMouseDown(e);
            pictureBox.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(pictureBox);
        }

        public Image CommonPicture
        {
            get { return commonPicture; }
            set { commonPicture = value; ShowPicture(); }
        }

        public Image DownPicture
        {
            get { return downPicture; }
            set { downPicture = value; ShowPicture(); }
        }

        public bool IsEnabled { get; set; } = true;
        public bool IsPowerButton { get; set; }

        /// <summary>
        /// wenn true wechselt jeder Klick den gedrückten Zustand (<see cref="ShownAsPushed"/>).
        /// </summary>
        public bool IsSelectable { get; set; }

        public bool ShownAsPushed
        {
            get { return shownAsPushed; }
            set { shownAsPushed = value; ShowPicture(); }
        }

        public LightSettings LightSetting { get; set; }

        public Color MyBackColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color PictureBoxBgColor
        {
            get { return pictureBox.BackColor; }
            set { pictureBox.BackColor = value; }
        }

        public Size PictureBoxSize
        {
            get { return pictureBox.Size; }
            set { pictureBox.Size = value; }
        }

        public Size StartSize { get; set; }
        public Point StartLocation { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!IsEnabled || e.Button != MouseButtons.Left)
                return;
            isMouseDown = true;
            ShowPicture();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!isMouseDown)
                return;
            isMouseDown = false;
            if (IsSelectable)
                shownAsPushed = !shownAsPushed;
            ShowPicture();
            MyMouseClickedEvent?.Invoke(this, EventArgs.Empty);
        }

        private void ShowPicture()
        {
            bool down = isMouseDown || shownAsPushed;
            pictureBox.Image = down && downPicture != null ? downPicture : commonPicture;
        }
    }

    /// <summary>
    /// Notruftaste (Designer-Steuerelement).
    /// </summary>
    public class DistressButton : CommonButton
    {
    }

    /// <summary>
    /// Drehknopf (Designer-Steuerelement).
    /// </summary>
    public class TurnButton : BaseButton
    {
    }

    /// <summary>
    /// Großer Drehknopf (Designer-Steuerelement).
    /// </summary>
    public class BigTurnButton : TurnButton
    {
    }

    /// <summary>
    /// Markierung auf der Frontplatte (Designer-Steuerelement).
    /// </summary>
    public class Marker : Control
    {
    }
}
