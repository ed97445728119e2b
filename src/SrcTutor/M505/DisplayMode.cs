/*
 * Three display modes numbered 0 to 2; default(DisplayMode) is Alpha.
 */
namespace M505;

internal enum DisplayMode
{
    Alpha = 0,
    Beta = 1,
    Gamma = 2,
}
