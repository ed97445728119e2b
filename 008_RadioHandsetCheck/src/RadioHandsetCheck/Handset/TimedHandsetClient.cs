using System;
using System.Diagnostics.CodeAnalysis;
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
}
