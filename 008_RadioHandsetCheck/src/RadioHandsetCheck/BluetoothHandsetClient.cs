using System;
using System.Diagnostics.CodeAnalysis;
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
}
