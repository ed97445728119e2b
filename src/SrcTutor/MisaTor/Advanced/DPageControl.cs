/*
 * Container control that can serve as a display page; it is sized on creation and has repainting
 * off until shown.
 */
namespace MisaTor.Advanced
{
    public class DPageControl : DContainerControl, IDisplayPage
    {
        public IDisplayPage OverlayPage { get; }

        public DPageControl(System.Drawing.Size size)
        {
            this.Size = size;
            this.AllowRepaint = false;
        }
    }
}
