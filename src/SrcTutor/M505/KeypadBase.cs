/*
 * Button page whose subclasses must implement Enter and Clear key handling.
 */
namespace M505;

internal abstract partial class KeypadBase : ButtonPage
{
	public abstract void TasteEnter();

	public abstract void TasteClr();
}
