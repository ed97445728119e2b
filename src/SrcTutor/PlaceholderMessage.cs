/*
 * Message whose availability is a stored get-only value and is not computed on each call.
 */
using UkwTransmission;

internal sealed class PlaceholderMessage : MessageBase {
	public override bool IsAvailable { get; }
}
