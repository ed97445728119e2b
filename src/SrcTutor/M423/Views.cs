/*
 * Declares the screen page classes and their bases: menu, blinking label, main, list, delete
 * confirmation, alarm, resend and distress pages, built on page hosts, typed page bases and value
 * selectors, with timers, sync objects and wait handles as their state.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using CommonLib.Log;

using MisaTor.Advanced;

using FunkCommon.Renbelix;
using FunkCommon.RufSpeicher;

using M423.Display;
using M423.Interfaces;
using M423.Views;
namespace M423;

internal sealed class SoftKeyMenu : DisplayPageHost
{
    private static readonly ILog Log;
    /// <summary>
    /// System.Timers.Timer raises Elapsed on a thread-pool thread by default, unlike the Windows
    /// Forms timer in BlinkingLabel, which ticks on the thread running its message loop.
    /// </summary>
    private System.Timers.Timer hideTimer;
    private readonly object syncRoot;
    private bool isVisible;
    private bool isPending;
    private readonly DSoftKeys softKeys;
}

internal sealed class BlinkingLabel : DisplayPageHost
{
    private int blinkCount;
    private System.Windows.Forms.Timer blinkTimer;
    private static readonly string blinkText;
}

internal sealed class MainPageView : DisplayPageBase<IMainPage>
{
    private DateTime lastUpdate;
    private bool isStarted;
    private static readonly ILog Log;
    private StateGate stateGate;
    /// <summary>
    /// A ManualResetEvent stays signalled after Set until Reset, so every waiter passes while it is
    /// set.
    /// </summary>
    private readonly ManualResetEvent readyEvent;
    private bool isClosing;
}

internal sealed class InfoPage : DisplayPageHost
{
    private static readonly ILog Log;
}

internal sealed class ListPageView : DisplayPageBase<ChannelSlotPage>
{
    private readonly List<int> channels;
    private readonly object syncRoot;
}

internal abstract class DeleteTagPageBase : ItemBase
{
    private readonly string title;
    private readonly string question;
    private readonly string confirmation;
    private DetailPage detailPage;
    private bool isDeleted;

    /// <summary>
    /// Subclasses must supply the address book and entry type; the base declares no default.
    /// </summary>
    protected abstract Adressbuch AddressBook { get; }

    protected abstract Type EntryType { get; }

    protected static class DeleteTagTexts
    {
        /// <summary>
        /// These constants hold their own names as text; DeleteTagPage declares an identical pair
        /// under DeleteTagTextsAlt.
        /// </summary>
        public const string TagDeleteEntryOk = "TagDeleteEntryOk";
        public const string TagDeleteEntryCancel = "TagDeleteEntryCancel";
    }
}

internal sealed class TimedView : DisplayPageHost
{
    private System.Timers.Timer timer;
    private readonly object syncRoot;
}

internal sealed class TypedBinding : DisplayPageHost
{
    private Type targetType;
    private readonly RefreshScheduler scheduler;
}

internal sealed class DeleteTagPage : DisplayPageHost
{
    private bool isDeleted;

    protected static class DeleteTagTextsAlt
    {
        public const string TagDeleteEntryOk = "TagDeleteEntryOk";
        public const string TagDeleteEntryCancel = "TagDeleteEntryCancel";
    }
}

internal class BaseAlarmView : CountedView
{
    private DetailPage detailPage;
}

internal sealed class LogPage : DisplayPageHost
{
    private static readonly ILog Log;
}

internal sealed class BindingSource : DisplayPageHost
{
    private readonly RefreshScheduler scheduler;
}

internal abstract class TypedEntry : DisplayPageHost
{
    private readonly Type entryType;

    protected abstract string GetName();
}

internal abstract class CountedView : DisplayPageHost
{
    /// <summary>
    /// count is private, so derived views such as BaseAlarmView cannot read or change it directly.
    /// </summary>
    private int count;
}

/// <summary>
/// NatureSelector and PrioritySelector share one shape, a ValueBase with a single abstract enable
/// check, and differ only in the value type.
/// </summary>
internal abstract class NatureSelector : ValueBase<eDistressNature>
{
    protected abstract bool IsEnabled2();
}

internal abstract class PositionView : DisplayPageHost
{
    protected abstract void OnShow();

    protected abstract void OnHide();

    protected abstract Position GetPosition();
}

internal sealed class ResendPage : DisplayPageBase<DistressResendPage>
{
    private static readonly ILog Log;
    private static readonly string resendText;
    private static readonly string waitText;
    private readonly object syncRoot;
    private CallContext callContext;
    private volatile bool isSending;
    /// <summary>
    /// ResendPage adds isCancelled to the fields it shares with ResendView; the flags are volatile
    /// so threads see each other's writes.
    /// </summary>
    private volatile bool isCancelled;
    private readonly ManualResetEvent doneEvent;
}

internal sealed class ResendView : DisplayPageHost
{
    private static readonly ILog Log;
    private static readonly string resendText;
    private static readonly string waitText;
    private readonly object syncRoot;
    private CallContext callContext;
    private volatile bool isSending;
    private readonly ManualResetEvent doneEvent;
}

internal sealed class FlagView : DisplayPageHost
{
    private bool firstFlag;
    private bool secondFlag;
}

internal abstract class TypePairBase : ItemBase
{
    private readonly Type firstType;
    private readonly Type secondType;
}

internal abstract class PrioritySelector : ValueBase<ePriority>
{
    protected abstract bool IsEnabled3();
}

internal abstract class CallHandlerBase : DisplayPageHost
{
    private static readonly ILog Log;
    private readonly CallContext callContext;
    private readonly Type nextPageType;

    protected abstract RenbelixCall GetCall();
}

internal sealed class ValueView : ItemBase
{
    private DetailPage detailPage;

    /// <summary>
    /// Every call allocates a fresh array with no entries, so callers always get an empty list.
    /// </summary>
    protected override ListEntry[] GetDisplayItems() => new ListEntry[0];
}

/// <summary>
/// T0 must implement IDisplayPage; the same type argument is passed on to DualPageHostBase.
/// </summary>
internal abstract class DisplayPageBase<T0> : DualPageHostBase<T0> where T0 : IDisplayPage
{
    private static readonly ILog Log;
}

internal abstract partial class ListPageBase : DisplayPageBase<ITextInputPage>, IRefreshable
{
    /// <summary>
    /// allowEmpty and isReadOnly are readonly, so they are fixed once the page is constructed.
    /// </summary>
    private readonly bool allowEmpty;
    private readonly object syncRoot;
    private readonly bool isReadOnly;

    protected abstract void OnInput(string p0);
}

internal sealed class DistressCallPage : DetailPage
{
    private const string Title = "DISTRESS CALL";
    /// <summary>
    /// The runs of spaces are part of the text, so trimming or reflowing this string changes what
    /// is shown.
    /// </summary>
    private const string Hint = "Push      W      for 3 sec";
}

internal sealed class DistressResendPage : DetailPage
{
    private const string Title = "!! DISTRESS !!";
    /// <summary>
    /// Each \r\n starts a new line, so the text spans four lines, the first of them empty.
    /// </summary>
    private const string Hint = "\r\nRESEND\r\nHold Down    W.I     \r\nfor 3 sec.";
}

internal sealed class ButtonPressView : SelectionList
{
    private readonly BannerControl banner;
}
