/*
 * Display host specialised to any IDisplayPage; it adds a logger, a PageChanged event whose args
 * carry the page, and a Closed event.
 */
using System;
namespace M330;

internal abstract class DisplayPageBase : DisplayHostBase<MisaTor.Advanced.IDisplayPage> {
    private static readonly CommonLib.Log.ILog Log = CommonLib.Log.LogFactory.LoggerFactory();

    public event EventHandler<DisplayPageBase.PageEventArgs> PageChanged;
    public event EventHandler Closed;

    public class PageEventArgs : EventArgs {
        public DisplayPageBase Page {
            get;
            set;
        }
    }
}
