/*
 * Three block values numbered zero to two; Tune is the default.
 */
namespace HC4500.Display.Controls
{
    public enum BlockValue
    {
        Tune = 0,
        CLRF = 1,
        RF_G = 2
    }
}
