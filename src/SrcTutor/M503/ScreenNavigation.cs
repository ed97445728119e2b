/*
 * Lets typed screen fields be passed by ref to ShowScreen, writing back whatever reference it
 * leaves there.
 */
namespace M503
{
    internal static class ScreenNavigation
    {
        public static void Show<T>(RenbelixController host, ref T screen) where T : ScreenBase
        {
            ScreenBase target = screen;
            host.ShowScreen(ref target);
            screen = (T)target;
        }
    }
}
