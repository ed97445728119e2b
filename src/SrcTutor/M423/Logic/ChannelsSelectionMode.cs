/*
 * Channel selection modes; Default is zero and Channels2024 is the alternative.
 */
namespace M423.Logic
{
    public enum ChannelsSelectionMode
    {
        Default,
        Channels2024
    }
}
