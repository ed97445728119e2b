using System.Runtime.InteropServices;

internal sealed class WindowNative
{
	private const int SmCxscreen = 0;

	private const int SmCyscreen = 1;

	private static nint Hwnd;

	private const int SwpShowwindow = 64;

	[DllImport("user32.dll")]
	public static extern int GetSystemMetrics(int p);

	[DllImport("user32.dll")]
	public static extern void SetWindowPos(nint p0, nint p1, int p2, int p3, int p4, int p5, uint p6);

	public static int ScreenWidth => GetSystemMetrics(0);

	public static int ScreenHeight => GetSystemMetrics(1);
}
