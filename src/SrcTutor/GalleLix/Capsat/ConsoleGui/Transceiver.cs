/*
 * Tracks transceiver state and declares events for changes. Running, busy and state changes use
 * ChangedEventArgs, received messages use MessageEventArgs, responses use ResponseInfo, and
 * processed items arrive as NcsItem/ResponseInfo tuples. It holds three ManualResetEvents for the
 * automatic, distress and frequency buttons, a ConnectionMonitor and a scheduler, and it keeps
 * counters for progress, timeout and polling along with signal level and connection flags.
 */
namespace GalleLix.Capsat.ConsoleGui;
#region Using Directives

using System;
using System.Threading;

using CommonLib.Generics;
using CommonLib.Log;

using FunkCommon.Brasavio;

using GalleLix.Capsat.Logic;

#endregion


/// <summary>
/// Controls the transceiver and reports its state.
/// </summary>
internal sealed class TransceiverController
{

    #region Eventhandler

    public event EventHandler<ChangedEventArgs<bool>> RunningChanged;

    public event EventHandler<ChangedEventArgs<bool>> BusyChanged;

    public event EventHandler Started2;

    public event EventHandler Stopped2;

    public event EventHandler<ChangedEventArgs<TransceiverState>> StateChanged;

    public event EventHandler<MessageEventArgs> MessageReceived2;

    public event EventHandler Idle2;

    public event EventHandler<Tuple<NcsItem, ResponseInfo>> ItemProcessed;

    public event EventHandler<ResponseInfo> ResponseReceived2;

    #endregion
    
    #region Member variables
    
    static readonly ILog log;
    private static readonly Random random;

    /// <summary>
    /// Each ManualResetEvent stays set until Reset is called, so a signal set here remains visible
    /// to every thread that waits on it until it is cleared.
    /// </summary>
    private readonly ManualResetEvent buttonAutomaticSet;
    private readonly ManualResetEvent buttonDistressSet;
    private readonly ManualResetEvent buttonFrequencySet;
    private readonly ConnectionMonitor connectionMonitor;
    private readonly IScheduler scheduler;
    
    private bool isPushToTalkPressed;
    private bool isNetworkReady;
    private bool isSearchReady;
    
    TransceiverState transceiverState;
    int progressSeconds;
    int timeoutSeconds;
    readonly object syncRoot;
    readonly RegionHolder regionHolder;
    NcsItem currentMessage;
    Action<object> handler;
    ConnectionState connectionState;
    float signalLevel;
    bool wasConnected;
    DateTime lastPollTime;
    int pollCount;

    #endregion

    #region Properties

    /// <summary>
    /// Anyone can read Handler, but only code in the same assembly can replace it, because its
    /// setter is internal.
    /// </summary>
    public Action<object> Handler {
        get { return handler; }
        internal set { handler = value; }
    }

    public bool IsEnabled { get; }

    public OceanRegion? OceanRegion { get; }

    /// <summary>
    /// CurrentItem exposes the currentMessage field directly; Navigation likewise exposes the
    /// connectionState field.
    /// </summary>
    public NcsItem CurrentItem {
        get { return currentMessage; }
        private set { currentMessage = value; }
    }

    public ConnectionState Navigation {
        get { return connectionState; }
        private set { connectionState = value; }
    }

    /// <summary>
    /// IsConnected is a separate auto-property, distinct from both the wasConnected field and the
    /// ConnectionMonitor flag. WasConnected and PollCount have no setters, so they change only
    /// inside the class.
    /// </summary>
    public bool IsConnected { get; private set; }

    public bool IsPolling { get; set; }

    public TransceiverState State {
        get { return transceiverState; }
        private set { transceiverState = value; }
    }

    public float SignalLevel {
        get { return signalLevel; }
        set { signalLevel = value; }
    }

    public bool WasConnected {
        get { return wasConnected; }
    }

    public int PollCount {
        get { return pollCount; }
    }

    public bool IsIdle { get; private set; }

    #endregion
}
