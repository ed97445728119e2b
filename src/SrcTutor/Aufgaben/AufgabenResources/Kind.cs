/*
 * Kind values 0, 1, 2 and 4; no member has the value 3.
 */
namespace Aufgaben.AufgabenResources;

internal enum Kind : int
{
	Kind0,
	Kind1,
	Kind2,
	Kind4 = 4
}
