internal sealed partial class HtmlMarkup : IHandler
{
	internal static class HtmlTags
	{
		public const string LineBreakTag = "<br/>";
	}
}
