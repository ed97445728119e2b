/*
 * Five states from None to Tri16; None is the zero default.
 */
namespace M423.Logic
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
