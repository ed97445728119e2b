/*
 * Reads and writes named values of one fixed subkey under the current-user or local-machine hive.
 * UserRoot and MachineRoot return a new instance on each access. That instance opens the subkey
 * lazily and holds the handle until Dispose, so callers wrap it in using.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using Microsoft.Win32;

[Pure]
[SuppressMessage("ReSharper", "MemberCanBePrivate.Local")]
[SuppressMessage("ReSharper", "UnusedMethodReturnValue.Local")]
[SuppressMessage("ReSharper", "ConvertIfStatementToReturnStatement")]
internal sealed partial class RegistryAccessor : IDisposable
{
    private static string InstanceLocalUserKey;

    private RegistryHive _hive;
    private RegistryKey _baseKey;

    #region Constructors

    #region LOCAL_USER

    public static RegistryAccessor UserRoot => new RegistryAccessor
    {
        _hive = RegistryHive.CurrentUser,
        _baseKey = Microsoft.Win32.Registry.CurrentUser
    };

    #endregion

    #region LOCAL_MACHINE

    public static RegistryAccessor MachineRoot => new RegistryAccessor
    {
        _hive = RegistryHive.LocalMachine,
        _baseKey = Microsoft.Win32.Registry.LocalMachine
    };

    #endregion

    #endregion

    static RegistryAccessor()
    {
        InstanceLocalUserKey = @"Software\Jalrotor\RadioHandsetCheck";
    }

    private RegistryKey _key;

    /// <summary>Reads a value of this program's key; defaultValue if it isn't there or of another type.</summary>
    public T GetValue<T>(string name, T defaultValue)
    {
        // OpenSubKey yields null when the subkey is missing, so the default comes back. A DWORD
        // value is returned as int, so GetValue<int> matches it.
        var value = OpenKey(false)?.GetValue(name);
        if (value is T typed)
        {
            return typed;
        }
        return defaultValue;
    }

    /// <summary>Writes a value into this program's key (created if missing).</summary>
    public void SetValue<T>(string name, T value)
    {
        OpenKey(true).SetValue(name, value);
        _key.Flush();
    }

    private RegistryKey OpenKey(bool writable)
    {
        // A handle opened read-only cannot write, so every write reopens the key and creates it if
        // it is absent.
        if (_key != null && writable)
        {
            _key.Dispose();
            _key = null;
        }
        if (_key == null)
        {
            _key = writable ? _baseKey.CreateSubKey(InstanceLocalUserKey) : _baseKey.OpenSubKey(InstanceLocalUserKey);
        }
        return _key;
    }

    public void Dispose()
    {
        // Only the subkey handle is released; the hive root key is left open.
        _key?.Dispose();
        _key = null;
    }
}
