/*
 * Four channel variants, numbered from zero in declaration order.
 */
namespace M423.Display
{
    public enum ChannelType
    {
        _Main,
        _Large,
        _Slim,
        _Mini
    }
}
