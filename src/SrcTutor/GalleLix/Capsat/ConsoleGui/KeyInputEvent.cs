/*
 * Key input event with key-down state, character, repeat count, virtual key and modifier keys, all
 * settable only inside the class. A public Handled flag can be set from outside.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;

internal sealed class KeyInputEvent : ActionBase
{
	public bool KeyDown { get; private set; }

	public char Character { get; private set; }

	public ushort RepeatCount { get; private set; }

	public VirtualKey VirtualKey { get; private set; }

	public ControlKeyState ControlKeys { get; private set; }

	public bool Handled { get; set; }
}
