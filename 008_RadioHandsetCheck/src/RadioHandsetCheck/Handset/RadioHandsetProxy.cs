using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;
using RadioHandsetCheck;
using RadioHandsetCheck.Common;

internal sealed class RadioHandsetProxy : IRadioHandset
{
    #region Properties

    #region Singleton

    public static RadioHandsetProxy Instance => _instance;

    #endregion

    public bool IsConnected { get; internal set; }

    #endregion

    #region Types and constants

    #region Registry

    private const string HandsetTypeKey = "HandsetType";

    private const string HandsetDeviceIdKey = "HandsetDeviceId";

    #endregion

    #region Handset information list

    private static readonly List<RadioHandsetInfo> HandsetList = new List<RadioHandsetInfo>
    {
        new RadioHandsetInfo(HandsetType.SprechfunkTaschengeraet, "GST Bluetooth", allowDeviceSelection: true),
        new RadioHandsetInfo(HandsetType.KenwoodDpl351, "Kenwood Bluetooth", allowDeviceSelection: true),
        new RadioHandsetInfo(HandsetType.DailySprechstelle, "DAILY Classic")
    };

    #endregion

    #endregion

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

    private IRadioHandset _client;
    private HandsetType _handsetType;
    private string _deviceId;

    private static readonly RadioHandsetProxy _instance = new RadioHandsetProxy();
}
