/// <summary>
/// A frequency made of a main part and a sub part
/// </summary>
internal struct InvokableFrequencySkeleton
{
	/// <summary>
	/// The main part
	/// </summary>
	public int Main;

	/// <summary>
	/// The sub part
	/// </summary>
	public int SubWidthHz;
}
