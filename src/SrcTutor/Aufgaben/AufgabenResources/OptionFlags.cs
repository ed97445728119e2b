/*
 * Flags combining a low three-bit field (Mask 7, values 0 to 6) with single bits 16 through 512.
 */
using System;

namespace Aufgaben.AufgabenResources;

[Flags]
internal enum OptionFlags : int
{
	Mask = 7,
	None = 0,
	First = 1,
	Second = 2,
	Third = 3,
	Fourth = 4,
	Fifth = 5,
	Sixth = 6,
	Bit16 = 16,
	Bit32 = 32,
	Bit64 = 64,
	Bit128 = 128,
	Bit256 = 256,
	Bit512 = 512
}
