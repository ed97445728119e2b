/*
 * Two watch modes; Triwatch is declared first and so is zero.
 */
namespace M423.Logic
{
    public enum DualTri
    {
        Triwatch,
        Dualwatch
    }
}
