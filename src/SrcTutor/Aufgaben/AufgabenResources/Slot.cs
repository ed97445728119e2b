/*
 * Pairs a Direction mode with an untyped object payload, with no logic.
 */
namespace Aufgaben.AufgabenResources;

internal struct Slot
{
	public Direction Mode;

	public object Payload;
}
