/*
 * Public enums for scan mode, watch mode and channel selection, each starting at zero.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace M505.einstellungen;

#region ******************** enumerations ************************
public enum eSuchlauf
{
    kein,
    PriScan,
    NormalScan,

    Dual16,
    Tri16,
}
#endregion

#region enum zwischen Easy-Mode und Standard-Mode

public enum eScanType
{
    Priority,
    Normal,
}

public enum eDualTri
{
    /// <summary>
    /// Triwatch is 0 and Dualwatch 1, while eSuchlauf puts Dual16 (3) before Tri16 (4).
    /// </summary>
    Triwatch,
    Dualwatch,
}
#endregion

public enum ChannelsSelectionMode
{
    Default,
    Channels2024,
}
