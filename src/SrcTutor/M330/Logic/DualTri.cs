/*
 * Watch mode choice; Triwatch is 0 and so the default.
 */
namespace M330.Logic
{
    public enum DualTri
    {
        Triwatch,
        Dualwatch
    }
}
