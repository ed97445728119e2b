/*
 * Contract exposing a duration, ready and busy states, and an untyped object invocation.
 */
namespace Aufgaben.AufgabenResources;

internal interface IStatusSource
{
	long Duration { get; }

	bool IsReady { get; }

	bool IsBusy { get; }

	object Invoke(object p0, object[] p1);
}
