namespace Aufgaben.Shared
{
	public static class AufgabenDefinitions
	{
		public static class ChannelList
		{
			/// <summary>
			/// Null until assigned, and any code may replace these arrays.
			/// </summary>
			public static int[] Safety;
			public static int[] Urgency;
			public static int[] RoutineBoats;
		}
	}
}
