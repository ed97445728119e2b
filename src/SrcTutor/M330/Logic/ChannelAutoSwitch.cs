/*
 * Auto-switch choices: accept or ignore after 10 seconds, or manual.
 */
namespace M330.Logic
{
    public enum ChannelAutoSwitch
    {
        AcceptAfter10Sec,
        IgnoreAfter10Sec,
        Manual
    }
}
