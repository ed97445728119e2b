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
}
