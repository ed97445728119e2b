/*
 * Wraps a handset client and tracks its connection by polling, because it never subscribes to that
 * client's own change event. After a successful connect, a Windows Forms timer checks the inner
 * IsConnected every 10 ms and raises a log line and IsConnectedChanged on each change. Button
 * events and log messages are forwarded with this object as sender. Disconnect stops polling
 * before it disconnects the inner client.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommonLib.Log;
using Jalrotor.Framework.Devices.Funk;
using RadioHandsetCheck;
using RadioHandsetCheck.Common;

/// <inheritdoc />
internal sealed class TimedHandsetClient : IRadioHandset
{
    #region Properties

    #region IsConnected

    /// <inheritdoc />
    public bool IsConnected => _isConnected;
    #endregion

    #endregion

    private static readonly ILog Log = LogManager.GetLogger(nameof(TimedHandsetClient));
    private static readonly TimeSpan TimerOffset = TimeSpan.FromMilliseconds(10);
    private const int NoConnectionActive = 0;
    private IRadioHandset _connection;
    private bool _isConnected;
    private System.Windows.Forms.Timer _listenTimer;
    #region Events

    #region IsConnectedChanged

    public event Action<bool> IsConnectedChanged;

    #endregion

    #region EventOccured

    public event EventHandler<RadioHandsetEvent> EventOccured;

    #endregion

    #region LogMessageOccured

    public event EventHandler<string> LogMessageOccured;

    #endregion

    #endregion

    /// <summary>
    /// Wraps a handset connection; while connected, a timer watches whether the connection still stands.
    /// </summary>
    public TimedHandsetClient(IRadioHandset connection)
    {
        _connection = connection;
        _connection.EventOccured += Connection_EventOccured;
        _connection.LogMessageOccured += Connection_LogMessageOccured;
    }

    public async Task<int> ConnectAsync()
    {
        if (_connection == null)
        {
            return NoConnectionActive;
        }

        var result = await _connection.ConnectAsync();
        SetConnected(_connection.IsConnected);
        if (_isConnected)
        {
            _listenTimer?.Dispose();
            // A Windows Forms timer ticks through the message loop of the thread that creates it,
            // here the thread resuming after the await; any earlier timer is disposed first.
            _listenTimer = new System.Windows.Forms.Timer { Interval = (int)TimerOffset.TotalMilliseconds };
            _listenTimer.Tick += ListenTimer_Tick;
            _listenTimer.Start();
        }
        else
        {
            // A reported success counts as no connection when the inner client is not connected
            // afterwards.
            result = NoConnectionActive;
        }
        Log.Info($"Connect: {result}");
        return result;
    }

    public void Disconnect()
    {
        // The timer is removed before the inner disconnect, so polling no longer overrides the
        // false reported below.
        _listenTimer?.Stop();
        _listenTimer?.Dispose();
        _listenTimer = null;
        _connection?.Disconnect();
        SetConnected(false);
    }

    private void ListenTimer_Tick(object sender, EventArgs e)
    {
        SetConnected(_connection.IsConnected);
    }

    private void SetConnected(bool isConnected)
    {
        if (_isConnected == isConnected)
        {
            return;
        }
        _isConnected = isConnected;
        // On each change the log line is raised before the state event.
        LogMessageOccured?.Invoke(this, isConnected ? "Handset connected" : "Handset disconnected");
        IsConnectedChanged?.Invoke(isConnected);
    }

    private void Connection_EventOccured(object sender, RadioHandsetEvent e)
    {
        EventOccured?.Invoke(this, e);
    }

    private void Connection_LogMessageOccured(object sender, string message)
    {
        LogMessageOccured?.Invoke(this, message);
    }
}
