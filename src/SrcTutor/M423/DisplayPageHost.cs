/*
 * Page host over IDisplayPage pages that publishes PageChanged and StateChanged events;
 * PageChanged passes a PageEventArgs holding a DisplayPageHost.
 */
using System;
using CommonLib.Log;
using MisaTor.Advanced;
namespace M423;

abstract class DisplayPageHost : PageHostBase<IDisplayPage>
{
    private static readonly ILog Log = LogFactory.GetCurrentTypeLog();

    public event EventHandler<PageEventArgs> PageChanged;
    public event EventHandler StateChanged;

    public class PageEventArgs : EventArgs
    {
        private DisplayPageHost page;

        public DisplayPageHost Page
        {
            get { return page; }
            set { page = value; }
        }
    }
}
