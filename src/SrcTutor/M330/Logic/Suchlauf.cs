/*
 * Mode enum whose None member is 0, followed by two scan and two Dual/Tri variants.
 */
namespace M330.Logic
{
    public enum Suchlauf
    {
        None,
        PriScan,
        NormalScan,
        Dual16,
        Tri16
    }
}
