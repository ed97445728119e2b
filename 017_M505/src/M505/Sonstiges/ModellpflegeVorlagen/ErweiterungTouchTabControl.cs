internal abstract class KeypadBase : ButtonPage
{
	public abstract void TasteEnter();

	public abstract void TasteClr();
}
