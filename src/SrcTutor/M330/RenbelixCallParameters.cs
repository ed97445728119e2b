/*
 * Plain holder for a Renbelix call's type, list index, priority, target station and enabled flag,
 * with no validation.
 */
using FunkCommon.Renbelix;
namespace M330;

internal sealed class RenbelixCallParameters
{
    #region Props
    public eRenbelixCallTyp CallType { get; set; }
    public int ListIndex { get; set; }
    public ePriority Priority { get; set; }
    public Mmsi Station { get; set; }
    public bool IsEnabled { get; set; }
    #endregion
}
