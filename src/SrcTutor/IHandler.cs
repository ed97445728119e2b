/// <summary>
/// CanHandle reports whether a call pair applies; Handle turns that pair into a status message.
/// </summary>
internal interface IHandler
{
	bool CanHandle(RenbelixCallPair p0);

	StatusFlagMessage Handle(RenbelixCallPair p0);
}
