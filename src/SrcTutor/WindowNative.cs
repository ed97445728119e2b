/*
 * Thin wrappers over user32 calls for reading the screen size and placing a window.
 */
using System.Runtime.InteropServices;

internal sealed class WindowNative
{
	private const int SmCxscreen = 0;

	private const int SmCyscreen = 1;

	private static nint Hwnd;

	private const int SwpShowwindow = 64;

	[DllImport("user32.dll")]
	public static extern int GetSystemMetrics(int nIndex);

	[DllImport("user32.dll")]
	public static extern void SetWindowPos(nint hWnd, nint hWndInsertAfter, int x, int y, int cx, int cy, uint uFlags);

	/// <summary>
	/// Index 0 asks GetSystemMetrics for the primary screen width in pixels, the same value as
	/// SmCxscreen.
	/// </summary>
	public static int ScreenWidth => GetSystemMetrics(0);

	public static int ScreenHeight => GetSystemMetrics(1);
}
