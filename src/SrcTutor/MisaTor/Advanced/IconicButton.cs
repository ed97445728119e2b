/*
 * PictureBox that works as an image button. Mouse enter, leave, down and up events update the
 * hover and press flags, and ShowImage picks the image to show from those flags. A Brightness
 * below 100 lays a translucent black layer over the painted image to dim it.
 */
namespace MisaTor.Advanced
{
    using System.Drawing;
    using System.Windows.Forms;

    public class IconicButton : PictureBox
    {
        private Image imageUp;

        private Image imageDown;

        private Image imageOver;

        private bool isOver;

        private bool isDown;

        /// <summary>
        /// 100 means no dimming.
        /// </summary>
        private int brightness = 100;

        /// <summary>
        /// Helligkeit in Prozent (0 .. 100): darunter wird das Bild abgedunkelt
        /// </summary>
        public int Brightness
        {
            get
            {
                return this.brightness;
            }

            set
            {
                // Clamped to the range 0 to 100, e.g. 150 becomes 100 and -5 becomes 0; Invalidate
                // then repaints with the new dimming.
                this.brightness = System.Math.Max(0, System.Math.Min(100, value));
                this.Invalidate();
            }
        }

        /// <summary>
        /// zeigt das Bild für gedrückt, Maus darüber oder oben
        /// </summary>
        private void ShowImage()
        {
            // Priority: when pressed and a down image exists, show it; when hovered or pressed and
            // an over image exists, show that; otherwise show the up image, which may be null.
            // Example: pressed with no down image but with an over image shows the over image.
            Image image = this.isDown && this.imageDown != null ? this.imageDown : (this.isOver || this.isDown) && this.imageOver != null ? this.imageOver : this.imageUp;
            // Assigns only on a change, so repeated mouse events don't set the same image again.
            if (this.Image != image)
                this.Image = image;
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            this.isOver = true;
            this.ShowImage();
            // The flag and image are updated before base raises the event, so handlers see the new
            // state.
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            this.isOver = false;
            this.ShowImage();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.isDown = true;
            this.ShowImage();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.isDown = false;
            this.ShowImage();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The image is painted first, so the dark layer lies over it.
            base.OnPaint(pe);
            if (this.brightness < 100)
                using (SolidBrush dunkel = new SolidBrush(Color.FromArgb(255 * (100 - this.brightness) / 100, Color.Black)))
                    pe.Graphics.FillRectangle(dunkel, this.ClientRectangle);
        }

        public virtual Image ImageUp
        {
            get
            {
                return this.imageUp;
            }

            set
            {
                // Each image setter refreshes at once, so changing the image for the current state
                // shows without waiting for a mouse event.
                this.imageUp = value;
                this.ShowImage();
            }
        }

        public virtual Image ImageDown
        {
            get
            {
                return this.imageDown;
            }

            set
            {
                this.imageDown = value;
                this.ShowImage();
            }
        }

        public virtual Image ImageOver
        {
            get
            {
                return this.imageOver;
            }

            set
            {
                this.imageOver = value;
                this.ShowImage();
            }
        }
    }
}
