using FunkCommon.Renbelix;

internal abstract class CallControllerBase : MenuPage
{
	protected abstract eRenbelixCallTyp getRufTyp();

	protected abstract void TasteEnter();
}
