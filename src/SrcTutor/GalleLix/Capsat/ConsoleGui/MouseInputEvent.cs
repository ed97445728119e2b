/*
 * Mouse input event with X and Y as shorts, button state, modifier keys and event flags, all
 * settable only inside the class.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;

internal sealed class MouseInputEvent : ActionBase
{
	public short X { get; private set; }

	public short Y { get; private set; }

	public ButtonState Buttons { get; private set; }

	public ControlKeyState ControlKeys { get; private set; }

	public MouseEventFlags EventFlags { get; private set; }
}
