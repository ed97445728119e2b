/*
 * Turns the text stream of a Bluetooth handset into handset events and log lines. Received bytes
 * are decoded as ASCII and buffered until a terminator or line end arrives. Each complete command
 * is then matched exactly against the PTT commands or by prefix against the report patterns;
 * anything else is logged as unknown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Windows.Forms;
using CommonLib.Log;
using RadioHandsetCheck;
using wclBluetooth;

[SuppressMessage("ReSharper", "ConvertToConstant.Global")]
internal sealed class BluetoothHandsetClient : BluetoothClientBase, IRadioHandset
{
    private static readonly ILog Log = LogManager.GetLogger(nameof(BluetoothHandsetClient));

    #region Events

    #region EventOccured

    public event EventHandler<RadioHandsetEvent> EventOccured;

    #endregion

    #endregion

    public const string PttPressCommand = "+PTT=P";
    public const string PttReleaseCommand = "+PTT=R";
    public const string MuteStatusPattern = "C:VM*";
    public const string VolumePresetPattern = "C:VP*";
    public const char Terminator = '\0';

    private readonly StringBuilder _received = new StringBuilder();

    public BluetoothHandsetClient(BluetoothDeviceItem device)
        : base(device)
    {
    }

    /// <summary>
    /// The handset's text commands, ended by Terminator or a line end: PTT press/release become events, the
    /// mute/volume reports go to the log.
    /// </summary>
    protected override void OnData(byte[] data)
    {
        _received.Append(Encoding.ASCII.GetString(data));
        var text = _received.ToString();
        // Only text up to the last separator is complete, and the rest waits for the next chunk.
        // E.g. +PTT=P\0+PT gives end 6 and one command, +PTT=P, and leaves +PT buffered.
        var end = text.LastIndexOfAny(new[] { Terminator, '\r', '\n' });
        var complete = end < 0 ? new string[0] : text.Substring(0, end).Split(Terminator, '\r', '\n');
        // With no separator, end is -1 and nothing is removed.
        _received.Remove(0, end + 1);

        foreach (var command in complete)
        {
            // Empty pieces come from adjacent separators such as \r\n and are skipped.
            if (command.Length == 0)
            {
                continue;
            }

            Log.Debug("Received: " + command);
            if (command == PttPressCommand)
            {
                EventOccured?.Invoke(this, RadioHandsetEvent.PTTPush);
            }
            else if (command == PttReleaseCommand)
            {
                EventOccured?.Invoke(this, RadioHandsetEvent.PTTRelease);
            }
            else if (Matches(command, MuteStatusPattern) || Matches(command, VolumePresetPattern))
            {
                WriteLog(command);
            }
            else
            {
                WriteLog("Unknown command: " + command);
            }
        }
    }

    /// <summary>
    /// The trailing asterisk marks a prefix, so "C:VM*" matches any command starting with "C:VM",
    /// compared ordinally.
    /// </summary>
    private static bool Matches(string command, string pattern)
    {
        return command.StartsWith(pattern.TrimEnd('*'), StringComparison.Ordinal);
    }
}
