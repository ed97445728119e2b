/*
 * Generic host for one page of type T; ActivePage returns that page, and Context can only be
 * assigned inside this class.
 */
using System;
using MisaTor.Advanced;
namespace M423;

abstract partial class PageHostBase<T> : DisplayPageBase2, IDisposable where T : IDisplayPage
{
    private IRadioContext context;
    private T page;

    internal IRadioContext Context
    {
        get { return context; }
        private set { context = value; }
    }

    public T Page
    {
        get { return page; }
        set { page = value; }
    }

    internal override IDisplayPage ActivePage
    {
        get { return Page; }
    }
}
