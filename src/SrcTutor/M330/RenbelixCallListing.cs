using System;
using System.Reflection;
using System.Windows.Forms;
using CommonLib;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Renbelix;
namespace M330;

internal static class RenbelixCallListing
{
    public class RenbelixCallRequest
    {
        private string _sender;
        private string _recipient;
        private string _message;
        private RenbelixCallKind _kind;

        public string Sender
        {
            get { return _sender; }
            set { _sender = value; }
        }

        public string Recipient
        {
            get { return _recipient; }
            set { _recipient = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public RenbelixCallKind Kind
        {
            get { return _kind; }
            set { _kind = value; }
        }
    }

    public enum RenbelixCallKind
    {
        Primary = 0,
        Secondary = 1,
        Tertiary = 2
    }
}

internal sealed class RenbelixCallContext
{
    #region Public Variables

    public const string ContextKey = "SendRenbelixCallContext";

    #endregion

    private readonly DateTime _timeInRenbelixSend;
    private readonly RenbelixCall _currentRenbelixCall;

    #region Public Properties

    /// <summary>
    /// Zeitpunkt an dem der Renbelix Channel Switch ausgelöst wurde.
    /// </summary>
    public DateTime CreatedAt { get { return _timeInRenbelixSend; } }
    /// <summary>
    /// Aktuell gesetzter Renbelix Anruf.
    /// </summary>
    public RenbelixCall Call { get { return _currentRenbelixCall; } }
    #endregion
}

/// <summary>
/// Der MutedChannelTimerController managed die Timer für die ausgeviel Channels falls Renbelix/Distress aktiv ist
/// </summary>
internal sealed class CallTimeoutHandler : CallTimerBase
{
    #region Fields

    private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Timer für muteten Kanal
    /// </summary>
    private System.Timers.Timer _mutedChTimer;

    #endregion

    #region Properties

    /// <summary>
    /// Gibt das UserInputServices Object zurück.
    /// </summary>
    private RenbelixCallContext UserInputHelper
    {
        get
        {
            return Context as RenbelixCallContext;
        }
    }
    #endregion
}

/// <summary>
/// SelfTerminationTimeManagerController verwaltet da Timer für die SelfTermination während das Gerät eigeschaltet ist.
/// </summary>
internal sealed class CallHeartbeatHandler : CallTimerBase
{
    #region Felder

    private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Der SelfTermination Timer.
    /// </summary>
    private System.Timers.Timer _selfTerminationTimer;

    #endregion

    #region Eigenschaften

    /// <summary>
    /// Gibt das UserInputServices Object zurück.
    /// </summary>
    private RenbelixCallContext UserInputHelper
    {
        get
        {
            return Context as RenbelixCallContext;
        }
    }
    #endregion
}

internal sealed class CallDispatchHandler : CallTimerBase
{
    #region Felder

    private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
    private readonly SharedState _modell;
    private RenbelixCallListing.RenbelixCallRequest _transferParameter;

    #endregion

    #region Eigenschaften

    /// <summary>
    /// Gibt das UserInputServices Object zurück.
    /// </summary>
    private RenbelixCallContext UserInputHelper
    {
        get
        {
            return Context as RenbelixCallContext;
        }
    }

    #endregion
}
