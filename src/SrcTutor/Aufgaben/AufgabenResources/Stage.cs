/*
 * Six stage values numbered zero to five in declaration order.
 */
namespace Aufgaben.AufgabenResources;

internal enum Stage : int
{
	Stage0,
	Stage1,
	Stage2,
	Stage3,
	Stage4,
	Stage5
}
