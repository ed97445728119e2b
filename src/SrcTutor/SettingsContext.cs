/*
 * Bundles the user data, the application mode that decides which settings pages appear and which
 * buttons are enabled, and the device manager that saves and shows models. All three are fixed at
 * construction.
 */
using CommonLib.Shared;
using Src_Tutor;
using static Src_Tutor.FormMain;

internal sealed class SettingsContext {
    public IBenutzerdaten UserData { get; private set; }
    public AppMode PageAccessLevel { get; private set; }
    public DeviceManager Settings { get; private set; }

    #region Constructor
    internal SettingsContext(IBenutzerdaten benutzer, AppMode mainContext, DeviceManager context) {
        UserData = benutzer;
        PageAccessLevel = mainContext;
        Settings = context;
    }
    #endregion Constructor
}
