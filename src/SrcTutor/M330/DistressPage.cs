/*
 * Editable page with a distress flag and two display texts, the resend one carrying a {0}
 * placeholder before "sec.".
 */
namespace M330;
sealed class DistressPage : EditableValuePage
{
    private const string DistressText = "! ! DISTRESS ! !";
    private const string ResendText = "Resend\r\nHold Down    W.I     \r\nfor {0} sec.";
    private bool _isDistressActive;

    public bool IsDistressActive
    {
        get { return _isDistressActive; }
        set { _isDistressActive = value; }
    }
}
