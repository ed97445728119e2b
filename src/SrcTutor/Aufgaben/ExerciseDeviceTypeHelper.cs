using System;
using System.Collections.Generic;

namespace Src_Tutor.Aufgaben
{
	public static class ExerciseDeviceTypeHelper
	{
		/// <summary>
		/// Readonly fixes only the reference; the set's contents can still change.
		/// </summary>
		private static readonly HashSet<Type> _knownTypes;
	}
}
