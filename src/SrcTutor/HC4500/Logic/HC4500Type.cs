/*
 * Distinguishes two device variants; Serializable lets the value be stored with serialized
 * objects.
 */
using System;

namespace HC4500.Logic
{
	[Serializable]
	public enum HC4500Type
	{
		HC4500 = 0,
		HC4500B = 1
	}
}
