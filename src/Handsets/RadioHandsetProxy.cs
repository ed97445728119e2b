/*
 * Process-wide entry point for the handset the user chose. The choice, a type and a Bluetooth
 * address, lives under the current user's registry key. ConnectAsync reads it, builds the matching
 * Bluetooth or USB client, wraps it in TimedHandsetClient for state polling and
 * UiSyncClientWrapper for thread marshalling, and forwards that client's events as its own. The
 * proxy keeps its own connection state and announces it only on change.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Win32;
using RadioHandsetCheck;
using RadioHandsetCheck.Common;
using RadioHandsetCheck.Handset;

internal sealed class RadioHandsetProxy : IRadioHandset
{
    #region Properties

    #region Singleton

    public static RadioHandsetProxy Instance => _instance;

    #endregion

    public bool IsConnected { get; internal set; }

    /// <summary>The handsets this program knows.</summary>
    public static IReadOnlyList<RadioHandsetInfo> Handsets => HandsetList;

    /// <summary>The chosen handset type, as stored in the registry.</summary>
    public HandsetType HandsetType => _handsetType;

    /// <summary>The chosen device of that type (Bluetooth address), as stored in the registry.</summary>
    public string DeviceId => _deviceId;

    #endregion

    #region Types and constants

    #region Registry

    private const string HandsetTypeKey = "HandsetType";

    private const string HandsetDeviceIdKey = "HandsetDeviceId";

    #endregion

    #region Handset information list

    /// <summary>
    /// The Bluetooth types need a device address; the USB type takes no device choice.
    /// </summary>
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

    /// <summary>
    /// Declared after HandsetList, so the static list is built before the constructor runs, because
    /// static initializers run in textual order.
    /// </summary>
    private static readonly RadioHandsetProxy _instance = new RadioHandsetProxy();

    private RadioHandsetProxy()
    {
        ReadSettings();
    }

    /// <summary>
    /// Stores the chosen handset (and device) in the registry; the next ConnectAsync uses it.
    /// </summary>
    public void SelectHandset(HandsetType handsetType, string deviceId)
    {
        using (var registry = RegistryAccessor.UserRoot)
        {
            // The type is stored as an integer and a null device id as empty text, so ReadSettings
            // reads both back with matching types.
            registry.SetValue(HandsetTypeKey, (int)handsetType);
            registry.SetValue(HandsetDeviceIdKey, deviceId ?? string.Empty);
        }
        ReadSettings();
    }

    /// <summary>
    /// Reads the chosen handset (and device) from the registry.
    /// </summary>
    public void ReadSettings()
    {
        using (var registry = RegistryAccessor.UserRoot)
        {
            // A missing key or value, or one stored as another registry type, yields
            // HandsetType.None and an empty device id.
            _handsetType = (HandsetType)registry.GetValue(HandsetTypeKey, (int)HandsetType.None);
            _deviceId = registry.GetValue(HandsetDeviceIdKey, string.Empty);
        }
    }

    /// <summary>
    /// Connects the handset chosen in the registry: builds its client, wrapped in a TimedHandsetClient and a
    /// UiSyncClientWrapper (events on the caller's UI thread). Returns 0 if no connection could be made.
    /// </summary>
    public async Task<int> ConnectAsync()
    {
        // Any previous client is torn down and the settings are read again, so a selection made
        // since the last connect takes effect.
        Disconnect();
        ReadSettings();

        // For the Bluetooth types this awaits a complete discovery before the stored address is
        // matched.
        var client = await CreateClientAsync();
        if (client == null)
        {
            LogMessageOccured?.Invoke(this, $"No handset {_handsetType} {_deviceId} found");
            return 0;
        }

        // This runs on the caller's context, if it had one, because the await above does not use
        // ConfigureAwait(false); the UI wrapper captures that context.
        _client = new UiSyncClientWrapper(new TimedHandsetClient(client));
        _client.EventOccured += Client_EventOccured;
        _client.IsConnectedChanged += Client_IsConnectedChanged;
        _client.LogMessageOccured += Client_LogMessageOccured;

        var result = await _client.ConnectAsync();
        // Syncs the proxy's state directly, because change events from the wrapper may be posted
        // and not yet delivered.
        Client_IsConnectedChanged(_client.IsConnected);
        return result;
    }

    public void Disconnect()
    {
        var client = _client;
        if (client == null)
            return;

        // Cleared first, so the proxy no longer treats the old client as active while it shuts
        // down.
        _client = null;
        client.Disconnect();
        client.EventOccured -= Client_EventOccured;
        client.IsConnectedChanged -= Client_IsConnectedChanged;
        client.LogMessageOccured -= Client_LogMessageOccured;
        // Reports the disconnect even if the client's own change event has not arrived.
        Client_IsConnectedChanged(false);
    }

    private async Task<IRadioHandset> CreateClientAsync()
    {
        switch (_handsetType)
        {
            case HandsetType.SprechfunkTaschengeraet:
            case HandsetType.KenwoodDpl351:
                var devices = await BluetoothManagerContainer.Instance.GetDeviceListAsync();
                // An exact, case-sensitive match of the stored id against the discovered
                // twelve-digit address text; no match gives null.
                var device = devices.FirstOrDefault(d => d.Address == _deviceId);
                return device == null ? null : new BluetoothHandsetClient(device);
            case HandsetType.DailySprechstelle:
                return new ClassicUsbHandsetClient();
            default:
                return null;
        }
    }

    private void Client_IsConnectedChanged(bool isConnected)
    {
        if (IsConnected == isConnected)
            return;

        IsConnected = isConnected;
        IsConnectedChanged?.Invoke(isConnected);
    }

    private void Client_EventOccured(object sender, RadioHandsetEvent e)
    {
        EventOccured?.Invoke(this, e);
    }

    private void Client_LogMessageOccured(object sender, string message)
    {
        LogMessageOccured?.Invoke(this, message);
    }
}
