namespace MisaTor.Advanced
{
    public class DPageControl : DContainerControl, IDisplayPage
    {
        public IDisplayPage OverlayPage { get; }
    }
}
