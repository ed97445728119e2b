/*
 * Flag sets naming the soft keys each page offers; power-of-two values let keys combine with
 * bitwise OR.
 */
using System;

namespace HC4500.Logic.SeitenB.Rx
{
	[Flags]
	public enum AcknPageSoftKeyTypes
	{
		None = 0,
		Ok = 1,
		Unable = 2,
		Send = 4
	}

	[Flags]
	public enum RxPageSoftKeyTypes
	{
		None = 0,
		View = 1,
		Ack = 2,
		Connect = 4,
		Silence = 8,
		Cancel = 16
	}

	[Flags]
	public enum ViewPageSoftKeyTypes
	{
		None = 0,
		Ack = 1,
		Connect = 2
	}
}
