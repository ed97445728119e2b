/*
 * Disposable handle to a display page; Dispose marks it disposed and drops the page reference.
 */
using System;
using MisaTor.Advanced;
namespace M330;

internal sealed partial class PageHandle : IDisposable
{
    private IDisplayPage _page;
    private bool _disposed;

    public void Dispose()
    {
        _disposed = true;
        _page = null;
    }
}
