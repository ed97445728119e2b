/*
 * Soft-key page with a SelectionControl input field, a fixed timeout, a remaining count and a
 * timer; Expired passes the page to handlers, while Ticked passes nothing.
 */
using System;
namespace M330;

sealed class TimedInputPage : SoftKeyPage2
{
    private SelectionControl _inputField;
    private readonly int _timeout;
    private int _remaining;
    private readonly System.Timers.Timer _timer;

    protected SelectionControl InputField
    {
        get { return _inputField; }
        private set { _inputField = value; }
    }
    private int Remaining
    {
        get { return _remaining; }
        set { _remaining = value; }
    }

    public event Action<TimedInputPage> Expired;
    public event Action Ticked;

    private string RemainingText { get; }
}
