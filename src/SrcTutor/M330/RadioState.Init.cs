using System.ComponentModel;
using System.Timers;
using FunkCommon.FunkShared;
namespace M330;

/// <summary>
/// Aufbau und Ereignisse des RadioState (zweiter Teil).
/// </summary>
internal sealed partial class RadioState
{
    internal RadioState(IMainContext context, IEmpfangsController empfang)
    {
        _context = context;
        _empfang = empfang;
        _inputTimer = new Timer(INTERAL_INPUT_TIMEOUT_MS) { AutoReset = false };
        _showTimer = new Timer(SHOW_TIMEOUT_MS) { AutoReset = false };
    }

    private void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        PropertyChanged?.Invoke(this, e);
        Changed?.Invoke(this, e);
    }
}

/// <summary>Die PropertyChanged-Argumente des RadioState.</summary>
internal static class StaticPropertyChangedEventArgs
{
    public static readonly PropertyChangedEventArgs KanalgruppeChanged = new PropertyChangedEventArgs("Kanalgruppe");
}
