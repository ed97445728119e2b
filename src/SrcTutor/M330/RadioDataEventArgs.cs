#region Imports

using System;
using FunkCommon.Sprechfunk;
namespace M330;

#endregion

/// <summary>
/// Daten des RenbelixListCollection Updates.
/// </summary>
internal sealed class RadioDataEventArgs : EventArgs
{
    public SprechfunkDaten Data { get; set; }
}
