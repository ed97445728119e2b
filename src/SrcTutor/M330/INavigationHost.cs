/*
 * Navigation contract: open a page by generic type or Type, optionally with a context object, or
 * go back, go home, or refresh.
 */
using System;
namespace M330;

internal interface INavigationHost
{
    PageBase2 CurrentPage { get; }
    void Navigate<TPage>() where TPage : PageBase2;
    void Navigate<TPage>(object context) where TPage : PageBase2;
    void Navigate(Type pageType);
    void Navigate(Type pageType, object context);
    void GoBack();
    void Refresh();
    void GoHome();
}
