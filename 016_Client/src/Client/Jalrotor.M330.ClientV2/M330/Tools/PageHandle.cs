using System;
using MisaTor.Advanced;

internal sealed partial class PageHandle : IDisposable
{
    private IDisplayPage _page;
    private bool _disposed;
}
