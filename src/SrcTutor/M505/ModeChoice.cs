/*
 * Two choices valued 1 and 2; default(ModeChoice) is 0, which names neither.
 */
namespace M505;

internal enum ModeChoice
{
    Choice1 = 1,
    Choice2 = 2,
}
