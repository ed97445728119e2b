using CommonLib;

namespace Aufgaben
{
	public static class AufgabenDefines
	{
		internal const string NoIeMarker = "NoIE";

		public const string Category_Common = "Common";
		public const string Category_HinweiseLoesung = "Hint";
		public const string Category_Speaker = "Speaker";

		public const string FileExtension = ".RadioQuestion";
		public const string DefaultRelativePath = "Aufgaben";
	}
}
