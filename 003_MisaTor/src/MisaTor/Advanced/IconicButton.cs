namespace MisaTor.Advanced
{
    using System.Drawing;
    using System.Windows.Forms;

    public class IconicButton : PictureBox
    {
        private Image imageUp;

        private Image imageDown;

        private Image imageOver;

        public virtual Image ImageUp
        {
            get
            {
                return this.imageUp;
            }

            set
            {
                this.imageUp = value;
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
            }
        }
    }
}
