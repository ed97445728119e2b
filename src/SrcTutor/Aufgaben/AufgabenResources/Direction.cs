/*
 * Four direction values numbered zero to three; Slot stores one as its mode.
 */
namespace Aufgaben.AufgabenResources;

internal enum Direction : int
{
	Direction0,
	Direction1,
	Direction2,
	Direction3
}
