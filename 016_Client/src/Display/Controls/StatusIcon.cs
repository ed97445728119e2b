namespace M330.Display
{
    public enum StatusIcon
    {
        None, StandBy, RT
    }
}
