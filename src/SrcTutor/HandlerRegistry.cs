/// <summary>
/// Static holder for a readonly array of IHandler instances, shared across the whole process.
/// </summary>
internal static class HandlerRegistry
{
	private static readonly IHandler[] Handlers;
}
