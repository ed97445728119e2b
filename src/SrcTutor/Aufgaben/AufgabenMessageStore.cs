using System;
using System.Collections.Generic;
using CommonLib.Log;

namespace Aufgaben
{
	public static class AufgabenMessageStore
	{
		#region Member

		private static readonly ILog Log = LogManager.GetInstance(typeof(AufgabenMessageStore));

		private static List<object> _messages = new List<object>();
		/// <summary>
		/// Being const, the value 5 is compiled into callers; changing it requires rebuilding them.
		/// </summary>
		public const int MaxCount = 5;

		private static readonly object Lock = new object();
		private static Action<object> _actionAufgabenMessage;

		#endregion

	}
}
