/*
 * Page-loading helper holding success and failure callbacks, a lock and the current LoadState.
 * LoadState carries volatile loaded and failed flags and a payload object.
 */
using System;
using CommonLib.Log;
namespace M330;

internal sealed class PageLoader
{
    private static readonly ILog Log;
    private readonly Action<PageLoader.LoadState> _onLoaded;
    private readonly Action<PageLoader.LoadState> _onFailed;
    private readonly object _lock;
    private PageLoader.LoadState _state;

    internal class LoadState
    {
        public volatile bool isLoaded;
        public volatile bool isFailed;
        public volatile object payload;
    }
}
