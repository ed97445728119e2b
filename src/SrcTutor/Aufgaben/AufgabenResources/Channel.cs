/*
 * Defines two channel values, numbered explicitly as one and two.
 */
namespace Aufgaben.AufgabenResources;

internal enum Channel : int
{
	Primary = 1,
	Secondary = 2
}
