namespace GalleLix.Capsat.ConsoleGui;
using System;

// Small types of the console GUI that no file holds: only what their users need.

internal static class ConsoleColorExtensions
{
	/// <summary>The colour held to the console's 16 colours</summary>
	public static ConsoleColor Clamp(this ConsoleColor color)
	{
		return (ConsoleColor)Math.Max((int)ConsoleColor.Black, Math.Min((int)ConsoleColor.White, (int)color));
	}
}

/// <summary>Base of the console's input events</summary>
internal abstract class ActionBase : EventArgs
{
}

[Flags]
internal enum ControlKeyState
{
}

[Flags]
internal enum MouseEventFlags
{
}

[Flags]
internal enum ButtonState
{
}

internal enum VirtualKey
{
}

internal enum Visibility
{
}

internal enum Toggle
{
}

internal enum Mode
{
}

internal enum DialogResult
{
}

internal enum ConnectionState
{
}

internal enum Phase
{
}

internal interface IConsole
{
}

internal interface IItemHost
{
}

internal interface IMessageHandler
{
}

internal sealed class Marker
{
}

internal sealed class Command
{
}

internal sealed class HandlerScope
{
}

internal sealed class PendingItem
{
}

internal sealed class RegionHolder
{
}

internal sealed class ScheduleRunner
{
}

internal sealed class CapsatVersion
{
}
