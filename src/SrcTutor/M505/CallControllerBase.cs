/*
 * Menu page whose subclasses report their call type and handle Enter.
 */
using FunkCommon.Renbelix;

namespace M505;

internal abstract partial class CallControllerBase : MenuPage
{
	protected abstract eRenbelixCallTyp getRufTyp();

	protected abstract void TasteEnter();
}
