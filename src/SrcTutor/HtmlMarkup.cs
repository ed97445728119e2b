internal sealed partial class HtmlMarkup : IHandler
{
	// Nur Markup-Konstanten: dieser Handler nimmt keinen Ruf an
	public bool CanHandle(RenbelixCallPair p0) => false;

	public StatusFlagMessage Handle(RenbelixCallPair p0) => throw new System.NotSupportedException();

	internal static class HtmlTags
	{
		public const string LineBreakTag = "<br/>";
	}
}
